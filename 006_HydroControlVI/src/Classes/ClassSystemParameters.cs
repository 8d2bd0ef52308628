/*
 * Holds every system setting of the water dosing controller in one object and moves it between row
 * 0 of the "SystemParameters" table in ClassGlobal.HC06DataSet, the hardware object
 * ClassGlobal.HC06IO and the screens that edit it. LoadSystemParams copies the row into the fields
 * and pushes meter, remote recipe and analogue loop settings to the hardware.
 * LoadSystemParamsMetric then converts the volume and weight figures for English_US users, so the
 * instance always works in metric. When saving, SaveSystemParamsFromMetric converts a clone back
 * before SaveParams writes the row, updates the database and reloads the global instance.
 * Validated setters read ClassGlobal.CurrentSystemParameters, so that global instance must exist
 * before any checked property is assigned.
 */
using System;
using System.Data;
using System.Globalization;
using System.Resources;
using System.Reflection;
using Converters;
using HC06Support;
using HardwareClass;

namespace Hydro_Control_VI.Classes
{
    /// <summary>
    /// One instance, ClassGlobal.CurrentSystemParameters, is the live copy that the rest of the
    /// program reads. Other instances, such as the clone made for saving, still validate against
    /// that global copy's language and water mode, not their own.
    /// </summary>
    public class ClassSystemParameters
    {
        // Declare the required variables
        private HC06Support.Enums.UnitModeType unitmode;
        /// <summary>
        /// Loaded from an integer column where 0 is ByVolume, 1 is ByTime and 2 is ByWeight. This
        /// value chooses which conversions run and which unit text GetWaterUnit returns.
        /// </summary>
        private HC06Support.Enums.WaterModeType watermode;
        /// <summary>
        /// Meter pulse figure. It is pushed to ClassGlobal.HC06IO.WaterMeter.PulsesPer on load, and
        /// SaveParams never stores zero for it.
        /// </summary>
        private float meterpulses;
        private int metertimeout;
        private float fineinflightwater;
        private float coarseinflightwater;
        private float finevalveontime;
        private float finevalveofftime;
        private bool finevalveonly;
        private int averagingtime;
        private float finedelivery;
        private HC06Support.Enums.Language languageused;
        private float systemproportionalgain;
        private float systemintegralgain;
        private float systemderivativegain;
        private float systematinitialdev;
        private float systematinitialmixtime;
        private float systematprewetdev;
        private float systematprewetmixtime;
        private float systematdrydev;
        private float systematdrymixtime;
        private float systematwetdev;
        private float systematwetmixtime;
        /// <summary>
        /// Integer code for the remote recipe style: 0, 1 and 2 map to ValuesInPLC, JobBlock and
        /// Value2PLC, and any other number is treated as JobBlock.
        /// </summary>
        private int remoterecipemethod;
        private int cycleloops;
        private string rs232mode;
        private bool cementinalarmenable;
        private bool watermeterfaultalarmenable;
        private bool leakingwatervalvealarmenable;
        private bool nowaterrequiredalarmenable;
        private bool toomuchwatercalculatedalarmenable;
        private bool mixtoodryalarmenable;
        private bool mixtoowetalarmenable;
        private bool waterlimitexceededalarmenable;
        private bool maxdrymixtimereachedalarmenable;
        private bool maxwetmixtimereachedalarmenable;
        private bool sensorfaultalarmenable;
        private bool mixerbladeswornalarmenable;
        /// <summary>
        /// The two input flags choose the loop type of the weigh scale and of analogue input 2:
        /// true selects Loop0_4_20mA and false selects Loop0_10V.
        /// </summary>
        private bool analoguein1config;
        private bool analoguein2config;
        private bool analogueout1config;
        private bool analogueout2config;
        /// <summary>
        /// Raw analogue readings for the empty and full weigh scale. SaveParams copies them to
        /// ScaleLo and ScaleHi on the hardware.
        /// </summary>
        private int weighscaleemptyaval;
        private int weighscalefullaval;
        private float weighscalefullweight;
        private HC06Support.Enums.AdmixModeType admixmode;
        private int mixerbladeworntime;
        private int mixerbladewornvalue;
        private int maxmixlogs;
        /// <summary>
        /// Set by callers through DetailsChanged. In this class it is cleared only at the end of
        /// SaveParams, and only on the instance that did the saving.
        /// </summary>
        private bool detailschanged;
        private bool archiving;

        // Resource Managers to localise strings
        private static System.Resources.ResourceManager rm = new System.Resources.ResourceManager
            ("Hydro_Control_VI.LanguagesFolder.System_Setup.FrmSystemMenu1.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// The weigh scale setters take their label text from the IO setup form's resources, so
        /// their range messages name the field as that screen shows it.
        /// </summary>
        private static System.Resources.ResourceManager rm2 = new System.Resources.ResourceManager
            ("Hydro_Control_VI.LanguagesFolder.IOSetup.FrmIOSetup2.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());

        private static System.Resources.ResourceManager rm3 = new System.Resources.ResourceManager
            ("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmCustomMessagebox.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Source of the mixer blade worn labels used by the range checks of MixerBladeWornTime and
        /// MixerBladeWornValue.
        /// </summary>
        private static System.Resources.ResourceManager rm4 = new System.Resources.ResourceManager
            ("Hydro_Control_VI.LanguagesFolder.System_Setup.FrmSystemMenu2.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Source of the localised unit words returned by GetWaterUnit.
        /// </summary>
        private static System.Resources.ResourceManager rm5 = new System.Resources.ResourceManager
            ("Hydro_Control_VI.LanguagesFolder.Common_Controls.FrmMain.LanguageStrings", System.Reflection.Assembly.GetExecutingAssembly());

        #region "Properties"
        public HC06Support.Enums.UnitModeType UnitMode
        {
            get { return unitmode; }
            set { unitmode = value; }
        }

        public HC06Support.Enums.WaterModeType WaterMode
        {
            get { return watermode; }
            set { watermode = value; }
        }

        /// <summary>
        /// Meter pulses must lie between 0.0001 and 200. Anything that reads this value, including
        /// ConvertSystemParams, gets it after NumericConverter.RoundSingle with 4, not the raw
        /// field.
        /// </summary>
        public float MeterPulses
        {
            get { return NumericConverter.RoundSingle(meterpulses,4); }
            set
            {
                // The field is written only after RangeCheck returns, so an exception from the
                // check leaves the old value in place. The label is looked up in
                // ClassGlobal.Culture, and the language passed is the global instance's, not this
                // object's.
                ClassDataValidation.RangeCheck(rm.GetString("LblMeterPulsesText", ClassGlobal.Culture), value, 0.0001f, 200, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                meterpulses = value;
            }
        }

        /// <summary>
        /// The timeout is an integer from 1 to 1000. For example, assigning 0 or 1001 fails the
        /// check before the field changes.
        /// </summary>
        public int MeterTimeOut
        {
            get { return metertimeout; }
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblMeterTimeoutText", ClassGlobal.Culture), value, 1, 1000, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                metertimeout = value;
            }
        }
        /// <summary>
        /// Inflight water is checked against fixed bounds of 0 to 100 with UnitTypes.Volume. The
        /// same bounds apply whatever unit the value is currently in.
        /// </summary>
        public float FineInflightWater
        {
            get { return fineinflightwater; }
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblFineInflightText", ClassGlobal.Culture), Convert.ToDouble(value), 0, 100, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Volume);
                fineinflightwater = value;
            }
        }
        public float CoarseInFlightWater
        {
            get { return coarseinflightwater; }
            set
            {
                // RangeCheck receives the global WaterMode as its unit argument here, so the unit
                // it works with follows the current water mode rather than a fixed UnitTypes
                // member.
                ClassDataValidation.RangeCheck(rm.GetString("LblCoarseValveInflightText", ClassGlobal.Culture), Convert.ToDouble(value), 0, 100, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassGlobal.CurrentSystemParameters.WaterMode);
                coarseinflightwater = value;
            }
        }
        public float FineValveOnTime
        {
            get { return finevalveontime; }
            set
            {
                // Fine valve on and off times must both lie between 0.1 and 10, so zero is
                // rejected for either.
                ClassDataValidation.RangeCheck(rm.GetString("LblFineValveOnTimeText", ClassGlobal.Culture), Convert.ToDouble(value), 0.1, 10, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassGlobal.CurrentSystemParameters.WaterMode);
                finevalveontime = value;
            }
        }
        public float FineValveOffTime
        {
            get { return finevalveofftime; }
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblFineValveOffTimeText", ClassGlobal.Culture), Convert.ToDouble(value), 0.1, 10, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Time);
                finevalveofftime = value;
            }
        }
        public float FineDelivery
        {
            get { return finedelivery; }
            set
            {
                // Fine delivery accepts 0 to 1000, and like the coarse inflight value it passes
                // the global WaterMode to RangeCheck.
                ClassDataValidation.RangeCheck(rm.GetString("LblFineDeliveryText", ClassGlobal.Culture), Convert.ToDouble(value), 0, 1000, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassGlobal.CurrentSystemParameters.WaterMode);
                finedelivery = value;
            }
        }

        /// <summary>
        /// Plain flag with no validation. It is loaded from and saved to the FineValveOnly column.
        /// </summary>
        public bool FineValveOnly
        {
            get { return finevalveonly; }
            set { finevalveonly = value; }
        }

        public int AveragingTime
        {
            get { return averagingtime; }
            set
            {
                // Averaging time is an integer from 5 to 100. For example, 4 fails the check and
                // leaves the stored value unchanged.
                ClassDataValidation.RangeCheck(rm.GetString("LblNonATAveragingTimeText", ClassGlobal.Culture), value, 5, 100, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Time);
                averagingtime = value;
            }
        }
        /// <summary>
        /// Assigning this does not change ClassGlobal.Culture; SetCulture does both. The validated
        /// setters read the global instance's value, not this one.
        /// </summary>
        public HC06Support.Enums.Language LanguageUsed
        {
            get { return languageused; }
            set { languageused = value; }
        }
        public float SystemProportionalGain
        {
            get { return systemproportionalgain; }
            set
            {
                // The proportional gain must be positive, from 0.1 to 100. The integral and
                // derivative gains below accept -100 to 100, so negative and zero values pass for
                // them.
                ClassDataValidation.RangeCheck(rm.GetString("LblPropGainText", ClassGlobal.Culture), Convert.ToDouble(value), 0.1, 100, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                systemproportionalgain = value;
            }
        }
        public float SystemIntegralGain
        {
            get { return systemintegralgain; }
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblIntegralGainText", ClassGlobal.Culture), Convert.ToDouble(value), -100, 100, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                systemintegralgain = value;
            }
        }
        public float SystemDerivativeGain
        {
            get { return systemderivativegain; }
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblDerivativeGainText", ClassGlobal.Culture), Convert.ToDouble(value), -100, 100, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                systemderivativegain = value;
            }
        }
        public float SystemATInitialDev
        {
            get { return systematinitialdev; }
            set
            {
                // The four mix stages (initial, prewet, dry, wet) each pair a deviation from 0.1
                // to 10 with a mix time from 1 to 100.
                ClassDataValidation.RangeCheck(rm.GetString("LblATInitialMixDeviationText", ClassGlobal.Culture), Convert.ToDouble(value), 0.1, 10, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                systematinitialdev = value;
            }
        }
        public float SystemATInitialMixTime
        {
            get { return systematinitialmixtime; }
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblInitialMixTimeText", ClassGlobal.Culture), Convert.ToDouble(value), 1, 100, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Time);
                systematinitialmixtime = value;
            }
        }
        public float SystemATPrewetDev
        {
            get { return systematprewetdev; }
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblATPrewetMixDeviationText", ClassGlobal.Culture), Convert.ToDouble(value), 0.1, 10, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                systematprewetdev = value;
            }
        }
        public float SystemATPrewetMixTime
        {
            get { return systematprewetmixtime; }
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblPrewetMixTimeText", ClassGlobal.Culture), Convert.ToDouble(value), 1, 100, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Time);
                systematprewetmixtime = value;
            }
        }
        public float SystemATDryDev
        {
            get { return systematdrydev; }
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblATDryMixDeviationText", ClassGlobal.Culture), Convert.ToDouble(value), 0.1, 10, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                systematdrydev = value;
            }
        }
        public float SystemATDryMixTime
        {
            get { return systematdrymixtime; }
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblDryMixTimeText", ClassGlobal.Culture), Convert.ToDouble(value), 1, 100, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Time);
                systematdrymixtime = value;
            }
        }
        public float SystemATWetDev
        {
            get { return systematwetdev; }
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblWetDevText", ClassGlobal.Culture), Convert.ToDouble(value), 0.1, 10, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                systematwetdev = value;
            }
        }
        public float SystemATWetMixTime
        {
            get { return systematwetmixtime; }
            set
            {
                ClassDataValidation.RangeCheck(rm.GetString("LblWetMixTimeText", ClassGlobal.Culture), Convert.ToDouble(value), 1, 100, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                systematwetmixtime = value;
            }
        }

        /// <summary>
        /// No range check here. LoadSystemParams and SaveParams map 0, 1 and 2 to recipe styles,
        /// and treat any other number as JobBlock.
        /// </summary>
        public int RemoteRecipeMethod
        {
            get { return remoterecipemethod; }
            set { remoterecipemethod = value; }
        }

        public int CycleLoops
        {
            get { return cycleloops; }
            set
            {
                // The integer is widened to double for RangeCheck, and the limits are 1 to 100
                // loops.
                ClassDataValidation.RangeCheck(rm.GetString("LblCycleLoopsText", ClassGlobal.Culture), Convert.ToDouble(value), 1, 100, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                cycleloops = value;
            }
        }

        public int MaxMixLogs
        {
            get { return maxmixlogs; }
            set
            {
                // Must be from 1 to 1000. The value is saved through this property by SaveParams,
                // so the stored number is the checked one.
                ClassDataValidation.RangeCheck(rm.GetString("LblMaxMixLogsText", ClassGlobal.Culture), Convert.ToInt32(value), 1, 1000, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                maxmixlogs = value;
            }
        }

        /// <summary>
        /// These auto properties take any value. LoadSystemParams fills them from columns of the
        /// same names, and SaveParams writes them back unchanged.
        /// </summary>
        public int WaterTankFullType { get; set; }
        public string RemoteSupportConnection { get; set; }
        public string RemoteSupportTelephoneNumber { get; set; }
        public string RemoteConnectionPublisher { get; set; }
        public string RemoteConnectionSubscriber { get; set; }
        public bool EnableCursor { get; set; }

        /// <summary>
        /// The alarm enable flags are stored as given. Three of them use shorter column names in
        /// the table (WaterLimitExceededEnable, MaxDryMixTimeReachedEnable,
        /// MaxWetMixTimeReachedEnable), so renaming a property does not rename its column.
        /// </summary>
        public bool CementInAlarmEnable
        {
            get { return cementinalarmenable; }
            set { cementinalarmenable = value; }
        }
        public bool WaterMeterFaultAlarmEnable
        {
            get { return watermeterfaultalarmenable; }
            set { watermeterfaultalarmenable = value; }
        }
        public bool LeakingWaterValveAlarmEnable
        {
            get { return leakingwatervalvealarmenable; }
            set { leakingwatervalvealarmenable = value; }
        }
        public bool NoWaterRequiredAlarmEnable
        {
            get { return nowaterrequiredalarmenable; }
            set { nowaterrequiredalarmenable = value; }
        }
        public bool TooMuchWaterCalculatedAlarmEnable
        {
            get { return toomuchwatercalculatedalarmenable; }
            set { toomuchwatercalculatedalarmenable = value; }
        }
        public bool MixTooDryAlarmEnable
        {
            get { return mixtoodryalarmenable; }
            set { mixtoodryalarmenable = value; }
        }
        public bool MixTooWetAlarmEnable
        {
            get { return mixtoowetalarmenable; }
            set { mixtoowetalarmenable = value; }
        }
        public bool WaterLimitExceededAlarmEnable
        {
            get { return waterlimitexceededalarmenable; }
            set { waterlimitexceededalarmenable = value; }
        }
        public bool MaxDryMixTimeReachedAlarmEnable
        {
            get { return maxdrymixtimereachedalarmenable; }
            set { maxdrymixtimereachedalarmenable = value; }
        }
        public bool MaxWetMixTimeReachedAlarmEnable
        {
            get { return maxwetmixtimereachedalarmenable; }
            set { maxwetmixtimereachedalarmenable = value; }
        }
        public bool SensorFaultAlarmEnable
        {
            get { return sensorfaultalarmenable; }
            set { sensorfaultalarmenable = value; }
        }
        public bool MixerBladesWornAlarmEnable
        {
            get { return mixerbladeswornalarmenable; }
            set { mixerbladeswornalarmenable = value; }
        }
        /// <summary>
        /// Mode text is kept as a string; load uses ToString on the column, so a DBNull column
        /// becomes an empty string.
        /// </summary>
        public string RS232Mode
        {
            get { return rs232mode; }
            set { rs232mode = value; }
        }

        /// <summary>
        /// Callers set this when an edit is made. SaveParams resets it only on the instance it runs
        /// on, so a save through a clone leaves the original flag alone.
        /// </summary>
        public bool DetailsChanged
        {
            get { return detailschanged; }
            set { detailschanged = value; }
        }

        /// <summary>
        /// Read by LoadSystemParams and SaveParams to pick the weigh scale loop type. Changing the
        /// flag has no effect on the hardware until one of them runs.
        /// </summary>
        public bool AnalogueIn1Config
        {
            get { return analoguein1config; }
            set { analoguein1config = value; }
        }

        public bool AnalogueIn2Config
        {
            get { return analoguein2config; }
            set { analoguein2config = value; }
        }

        /// <summary>
        /// The two output flags are only loaded and saved here. Unlike the input flags, this class
        /// does not apply them to the hardware.
        /// </summary>
        public bool AnalogueOut1Config
        {
            get { return analogueout1config; }
            set { analogueout1config = value; }
        }

        public bool AnalogueOut2Config
        {
            get { return analogueout2config; }
            set { analogueout2config = value; }
        }

        /// <summary>
        /// The empty reading may be 0 to 4095. Each bound is checked on its own, and the setter
        /// does not compare the empty reading with the full reading.
        /// </summary>
        public int WeighScaleEmptyAVal
        {
            get { return weighscaleemptyaval; }
            set
            {
                ClassDataValidation.RangeCheck(rm2.GetString("LblAnalogueValueEmptyText", ClassGlobal.Culture), Convert.ToDouble(value), 0, 4095, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                weighscaleemptyaval = value;
            }
        }

        /// <summary>
        /// The full reading must be 1 to 4095, so unlike the empty reading it cannot be 0.
        /// </summary>
        public int WeighScaleFullAVal
        {
            get { return weighscalefullaval; }
            set
            {
                ClassDataValidation.RangeCheck(rm2.GetString("LblAnalogueValueFullText", ClassGlobal.Culture), Convert.ToDouble(value), 1, 4095, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                weighscalefullaval = value;
            }
        }

        /// <summary>
        /// The full weight may be 1 to 32000. It is one of the five values converted between units,
        /// and it is loaded through an int cast, so it holds a whole number after load.
        /// </summary>
        public float WeighScaleFullWeight
        {
            get { return weighscalefullweight; }
            set
            {
                ClassDataValidation.RangeCheck(rm2.GetString("LblWeightWhenFullText", ClassGlobal.Culture), Convert.ToDouble(value), 1, 32000, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                weighscalefullweight = value;
            }
        }

        /// <summary>
        /// Stored from and to an integer column through a plain cast, with no check that the number
        /// is a defined AdmixModeType.
        /// </summary>
        public HC06Support.Enums.AdmixModeType AdmixMode
        {
            get { return admixmode; }
            set { admixmode = value; }
        }

        /// <summary>
        /// The worn time accepts 1 to 1000 and the worn value accepts 0 to 100. Both label lookups
        /// use the second system menu's resources.
        /// </summary>
        public int MixerBladeWornTime
        {
            get { return mixerbladeworntime; }
            set
            {
                ClassDataValidation.RangeCheck(rm4.GetString("LblMixerBladeWornTimeText", ClassGlobal.Culture), Convert.ToDouble(value), 1, 1000, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                mixerbladeworntime = value;
            }
        }

        public int MixerBladeWornValue
        {
            get { return mixerbladewornvalue; }
            set
            {
                ClassDataValidation.RangeCheck(rm4.GetString("LblMixerBladeWornValueText", ClassGlobal.Culture), Convert.ToDouble(value), 0, 100, ClassGlobal.CurrentSystemParameters.LanguageUsed, ClassDataValidation.UnitTypes.Other);
                mixerbladewornvalue = value;
            }


        }

        /// <summary>
        /// Temperature limits have no range check, and nothing here requires MaxTemp to exceed
        /// MinTemp.
        /// </summary>
        public float MaxTemp { get; set; }
        public float MinTemp { get; set; }
        public bool Archiving
        {
            get { return archiving; }
            set { archiving = value; }
        }
        #endregion

        #region "Methods"

        /// <summary>
        /// The ordinary load, which includes the hardware setup steps that are skipped when the
        /// flag is true.
        /// </summary>
        public void LoadSystemParams()
        {
            LoadSystemParams(false);
        }

        /// <summary>
        /// Order matters: the load must finish before the conversion, because
        /// ConvertSystemParamsToMetric changes the freshly loaded fields in place. Calling it twice
        /// without a reload would convert the values twice.
        /// </summary>
        public void LoadSystemParamsMetric()
        {
            LoadSystemParams();
            ConvertSystemParamsToMetric();
        }

        /// <summary>
        /// Reads row 0 of the SystemParameters table, so the table must already hold at least one
        /// row. Direct casts such as (int) and (bool) need the column to contain exactly that boxed
        /// type, so a DBNull there throws InvalidCastException. Fields are written directly, so
        /// database values skip the property range checks. With bRunForUtility true, only the data
        /// is loaded, apart from the early PulsesPer assignment below.
        /// </summary>
        public void LoadSystemParams(bool bRunForUtility)
        {
            // Fill object with data from the database
            switch ((int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WaterMode"])
            {
                // A stored number other than 0, 1 or 2 matches no case, so watermode keeps
                // whatever value it held before.
                case 0: watermode = HC06Support.Enums.WaterModeType.Metered;
                    break;
                case 1: watermode = HC06Support.Enums.WaterModeType.Timed;
                    break;
                case 2: watermode = HC06Support.Enums.WaterModeType.Weighed;
                    break;
            }

            // PulsesPer is set to the raw stored figure at once, even in utility mode. The
            // non-utility block below may then replace it with a converted value.
            meterpulses = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MeterPulses"]);
            ClassGlobal.HC06IO.WaterMeter.PulsesPer = Convert.ToSingle(meterpulses);

            // The integer columns are unboxed with a direct cast. A column typed as anything other
            // than Int32 would throw here, whereas the Convert.ToSingle reads above tolerate other
            // numeric types.
            metertimeout = (int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MeterTimeout"];
            finedelivery = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["FineDelivery"]);
            fineinflightwater = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["FineInflightWater"]);
            coarseinflightwater = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["CoarseInFlightWater"]);
            finevalveontime = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WaterValveOnTime"]);
            finevalveofftime = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WaterValveOffTime"]);
            finevalveonly = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["FineValveOnly"];
            averagingtime = (int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["AveragingTime"];
            // The language is cast straight from the stored integer, so an undefined number still
            // becomes a LanguageUsed value. The culture is not changed here; SetCulture must be
            // called for that.
            languageused = (HC06Support.Enums.Language)(int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["LanguageUsed"];
            systemproportionalgain = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemProportionalGain"]);
            systemintegralgain = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemIntegralGain"]);
            systemderivativegain = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemDerivativeGain"]);
            systematinitialdev = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATInitialMixDev"]);
            systematinitialmixtime = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATInitialMixTime"]);
            systematprewetdev = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATPrewetMixDev"]);
            systematprewetmixtime = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATPrewetMixTime"]);
            systematdrydev = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATDryDev"]);
            systematdrymixtime = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATDryMixTime"]);
            systematwetdev = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATWetDev"]);
            systematwetmixtime = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATWetMixTime"]);
            cycleloops = Convert.ToInt32(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["CycleLoops"]);
            // The remote support strings use ToString, so a null column loads as an empty string
            // instead of throwing.
            RemoteSupportConnection = ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RemoteSupportConnection"].ToString();
            RemoteSupportTelephoneNumber = ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RemoteSupportTelephoneNumber"].ToString();
            RemoteConnectionPublisher = ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RemoteConnectionPublisher"].ToString();
            RemoteConnectionSubscriber = ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RemoteConnectionSubscriber"].ToString();
            // Convert.ToBoolean accepts a stored number as well as a bool (non-zero gives true),
            // but it still throws on DBNull.
            EnableCursor = Convert.ToBoolean(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["EnableCursor"]);
            cementinalarmenable = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["CementInAlarmEnable"];
            watermeterfaultalarmenable = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WaterMeterFaultAlarmEnable"];
            leakingwatervalvealarmenable = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["LeakingWaterValveAlarmEnable"];
            nowaterrequiredalarmenable = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["NoWaterRequiredAlarmEnable"];
            toomuchwatercalculatedalarmenable = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["TooMuchWaterCalculatedAlarmEnable"];
            mixtoowetalarmenable = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MixTooWetAlarmEnable"];
            mixtoodryalarmenable = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MixTooDryAlarmEnable"];
            // These three alarm flags read columns whose names lack the word Alarm, and SaveParams
            // writes them to the same names.
            waterlimitexceededalarmenable = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WaterLimitExceededEnable"];
            maxdrymixtimereachedalarmenable = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MaxDryMixTimeReachedEnable"];
            maxwetmixtimereachedalarmenable = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MaxWetMixTimeReachedEnable"];
            sensorfaultalarmenable = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SensorFaultAlarmEnable"];
            mixerbladeswornalarmenable = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MixerBladesWornAlarmEnable"];
            remoterecipemethod = (int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RemoteRecipeMethod"];
            mixerbladeworntime = (int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MixerBladesWornTime"];
            mixerbladewornvalue = (int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MixerBladesWornValue"];
            rs232mode = ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RS232Mode"].ToString();
            analoguein1config = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["AnalogueIn1Config"];
            analoguein2config = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["AnalogueIn2Config"];
            analogueout1config = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["AnalogueOut1Config"];
            analogueout2config = (bool)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["AnalogueOut2Config"];
            weighscaleemptyaval = (int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WeighScaleEmptyAVal"];
            weighscalefullaval = (int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WeighScaleFullAVal"];
            // The full weight column is unboxed as int before widening to float, so the column
            // must be an integer type even though the property is a float.
            weighscalefullweight = (int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WeighScaleFullWeight"];
            admixmode = (HC06Support.Enums.AdmixModeType)(int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["AdmixMode"];
            mixerbladeworntime = (int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MixerBladesWornTime"];
            mixerbladewornvalue = (int)ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MixerBladesWornValue"];
            // The temperature limits are loaded through the auto properties, which have no range
            // check, so any stored value is accepted.
            MaxTemp = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemMaxTemp"]);
            MinTemp = Convert.ToSingle(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemMinTemp"]);
            maxmixlogs = Convert.ToInt32(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MaxMixLogs"]);
            archiving = Convert.ToBoolean(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["Archiving"]);
            // Last data read. After this line every field reflects the database row, in its stored
            // units.
            WaterTankFullType = Convert.ToInt32(ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WaterTankFullType"]);
            
            // Only the normal load touches hardware settings. Utility callers get the data without
            // changing the remote recipe style, the loop types or the unit-adjusted pulse figure.
            if (bRunForUtility == false)
            {

                // HC06IO is cast to GenericHydroControl to reach RemoteRecipe, so a hardware
                // object of another type throws InvalidCastException. For example, a stored 2
                // selects Selector and a stored 7 falls to Binary.
                switch (remoterecipemethod)
                {
                    case 0: ClassGlobal.HC06IO.RemoteRecipe.Style = HardwareClass.GenericHydroControl.hwRemoteRecipeStyle.Binary;
                        break;
                    case 1: ClassGlobal.HC06IO.RemoteRecipe.Style = HardwareClass.GenericHydroControl.hwRemoteRecipeStyle.BCD;
                        break;
                    case 2: ClassGlobal.HC06IO.RemoteRecipe.Style = HardwareClass.GenericHydroControl.hwRemoteRecipeStyle.Selector;
                        break;
                    default: ClassGlobal.HC06IO.RemoteRecipe.Style = HardwareClass.GenericHydroControl.hwRemoteRecipeStyle.Binary;
                        break;
                }

                // The weigh scale uses analogue input 1's flag. For example, true gives
                // FourToTwenty and false gives ZeroToTwenty, and analogue input 2 follows its own
                // flag the same way.
                if ((analoguein1config))
                {
                    ClassGlobal.HC06IO.WeighScale.LoopType = HardwareClass.GenericHydroControl.hwLoopType.FourToTwenty;
                }
                else
                {
                    ClassGlobal.HC06IO.WeighScale.LoopType = HardwareClass.GenericHydroControl.hwLoopType.ZeroToTwenty;
                }
                if ((analoguein2config))
                {
                    ClassGlobal.HC06IO.AnalogueIn2.LoopType = HardwareClass.GenericHydroControl.hwLoopType.FourToTwenty;
                }
                else
                {
                    ClassGlobal.HC06IO.AnalogueIn2.LoopType = HardwareClass.GenericHydroControl.hwLoopType.ZeroToTwenty;
                }


                //Setup the C10 to show the correct units for water measurement
                if (languageused == HC06Support.Enums.Language.English_US)
                {
                    // For English_US the pulse figure handed to the water meter is converted.
                    // Volume and time modes both use ConvertLitresToGallons, and weight mode uses
                    // ConvertKilosToPounds.
                    switch (watermode)
                    {
                        case HC06Support.Enums.WaterModeType.Metered:
                        case HC06Support.Enums.WaterModeType.Timed:
                            ClassGlobal.HC06IO.WaterMeter.PulsesPer = NumericConverter.ConvertLitresToGallons(meterpulses);
                            break;
                        case HC06Support.Enums.WaterModeType.Weighed:
                            ClassGlobal.HC06IO.WaterMeter.PulsesPer = NumericConverter.ConvertKilosToPounds(meterpulses);
                            break;
                    }
                }
                else
                {
                    // Every other language hands the stored figure over unchanged, repeating the
                    // assignment made straight after the read.
                    ClassGlobal.HC06IO.WaterMeter.PulsesPer = meterpulses;
                }
            }
                
        }
        

        /// <summary>
        /// Saves the in-memory metric settings by converting a copy back to the unit form used for
        /// English_US, then writing that copy. The live global instance keeps its metric values,
        /// and SaveParams then reloads it from the database when water control is not running.
        /// </summary>
        public void SaveSystemParamsFromMetric()
        {
            // MemberwiseClone gives a shallow copy. All fields are value types or strings, so
            // conversions on the copy do not change the global instance. The copy is taken from
            // the global instance, not from this object.
            ClassSystemParameters TempSysParmms = (ClassSystemParameters)ClassGlobal.CurrentSystemParameters.MemberwiseClone();

            // The language and water mode checked are this instance's fields, while the copy comes
            // from the global instance, so the two are expected to be the same object. ByTime
            // matches no case and is saved without conversion.
            if (languageused == HC06Support.Enums.Language.English_US)
            {
                switch (watermode)
                {
                    case HC06Support.Enums.WaterModeType.Metered:
                        // Metric to UK with ByVolume as the target: ConvertSystemParams switches
                        // only on the target mode in this direction, so watermode is passed just
                        // for form. Each converted value is clamped and then set through the
                        // checked properties.
                        ConvertSystemParams(TempSysParmms, HC06Support.Enums.UnitModeType.Metric,
                            HC06Support.Enums.UnitModeType.US, watermode, HC06Support.Enums.WaterModeType.Metered);
                        break;
                    case HC06Support.Enums.WaterModeType.Weighed:
                        ConvertSystemParams(TempSysParmms, HC06Support.Enums.UnitModeType.Metric,
                            HC06Support.Enums.UnitModeType.US, watermode, HC06Support.Enums.WaterModeType.Weighed);
                        break;
                }
            }
            // The copy writes the database and then refreshes the hardware. Its DetailsChanged
            // reset affects only the copy.
            TempSysParmms.SaveParams();
        }

        /// <summary>
        /// Sets both this instance's language and the shared ClassGlobal.Culture, which every
        /// resource lookup in this class uses. For example, Spanish gives the culture created from
        /// "es". Nothing is written to the database here.
        /// </summary>
        public void SetCulture(HC06Support.Enums.Language LanguageToSet)
        {
            switch (LanguageToSet)
            {
                case HC06Support.Enums.Language.English_UK:
                    LanguageUsed = HC06Support.Enums.Language.English_UK;
                    // CreateSpecificCulture turns neutral names such as "fr" into a specific
                    // culture, so number formatting is always defined, not only the language.
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("en-GB");
                    break;
                case HC06Support.Enums.Language.English_US:
                    LanguageUsed = HC06Support.Enums.Language.English_US;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case HC06Support.Enums.Language.French:
                    LanguageUsed = HC06Support.Enums.Language.French;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("fr");
                    break;
                case HC06Support.Enums.Language.German:
                    LanguageUsed = HC06Support.Enums.Language.German;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("de");
                    break;
                case HC06Support.Enums.Language.Italian:
                    LanguageUsed = HC06Support.Enums.Language.Italian;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("it");
                    break;
                case HC06Support.Enums.Language.Spanish:
                    LanguageUsed = HC06Support.Enums.Language.Spanish;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("es");
                    break;
                case HC06Support.Enums.Language.Dutch:
                    LanguageUsed = HC06Support.Enums.Language.Dutch;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("nl");
                    break;
                case HC06Support.Enums.Language.Russian:
                    LanguageUsed = HC06Support.Enums.Language.Russian;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("ru");
                    break;
                case HC06Support.Enums.Language.Swedish:
                    LanguageUsed = HC06Support.Enums.Language.Swedish;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("sv");
                    break;
                case HC06Support.Enums.Language.Danish:
                    LanguageUsed = HC06Support.Enums.Language.Danish;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("da");
                    break;
                case HC06Support.Enums.Language.Polish:
                    LanguageUsed = HC06Support.Enums.Language.Polish;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("pl");
                    break;
                case HC06Support.Enums.Language.Japanese:
                    LanguageUsed = HC06Support.Enums.Language.Japanese;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("ja");
                    break;
                case HC06Support.Enums.Language.Finnish:
                    LanguageUsed = HC06Support.Enums.Language.Finnish;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("fi");
                    break;
                case HC06Support.Enums.Language.Korean:
                    LanguageUsed = HC06Support.Enums.Language.Korean;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("ko");
                    break;
                case HC06Support.Enums.Language.Hungarian:
                    LanguageUsed = HC06Support.Enums.Language.Hungarian;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("hu");
                    break;
                case HC06Support.Enums.Language.Portuguese:
                    LanguageUsed = HC06Support.Enums.Language.Portuguese;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("pt");
                    break;
                // An enum value with no case, including a number cast from the database that is
                // not defined, falls back to English_UK and en-GB, overwriting LanguageUsed with
                // it.
                default:
                    LanguageUsed = HC06Support.Enums.Language.English_UK;
                    ClassGlobal.Culture = CultureInfo.CreateSpecificCulture("en-GB");
                    break;
            }
        }

        /// <summary>
        /// Writes every field into row 0 of the cached table, then pushes the table to the database
        /// file, then re-applies hardware settings. If UpdateDatabase throws, detailschanged stays
        /// set and the hardware steps after it do not run.
        /// </summary>
        public void SaveParams()
        {
            // The water mode is stored as its integer value, which LoadSystemParams maps back
            // through the 0, 1, 2 switch.
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WaterMode"] = (int)watermode;

            // A zero pulse figure is never stored. For example, meterpulses of 0 is written as 1,
            // while 0.5 is written as 0.5. Values set through the property cannot be zero, but
            // fields loaded or converted directly can be.
            if (meterpulses != 0)
            {
                ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MeterPulses"] = meterpulses;
            }
            else
            {
                ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MeterPulses"] = 1;
            }
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MeterTimeout"] = metertimeout;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["FineDelivery"] = finedelivery;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["FineInflightWater"] = fineinflightwater;
            // The column name differs in case from the one LoadSystemParams reads. The DataTable
            // column indexer falls back to a case-insensitive match when there is no exact-case
            // match, so both spellings reach the same column.
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["CoarseInflightWater"] = coarseinflightwater;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WaterValveOnTime"] = finevalveontime;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WaterValveOffTime"] = finevalveofftime;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["FineValveOnly"] = finevalveonly;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["AveragingTime"] = averagingtime;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["LanguageUsed"] = (int)languageused;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemProportionalGain"] = systemproportionalgain;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemIntegralGain"] = systemintegralgain;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemDerivativeGain"] = systemderivativegain;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATInitialMixDev"] = systematinitialdev;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATInitialMixTime"] = systematinitialmixtime;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATPrewetMixDev"] = systematprewetdev;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATPrewetMixTime"] = systematprewetmixtime;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATDryDev"] = systematdrydev;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATDryMixTime"] = systematdrymixtime;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATWetDev"] = systematwetdev;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemATWetMixTime"] = systematwetmixtime;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RemoteRecipeMethod"] = remoterecipemethod;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["CycleLoops"] = cycleloops;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RemoteSupportConnection"] = RemoteSupportConnection;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RemoteSupportTelephoneNumber"] = RemoteSupportTelephoneNumber;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RemoteConnectionPublisher"] = RemoteConnectionPublisher;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RemoteConnectionSubscriber"] = RemoteConnectionSubscriber;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["EnableCursor"] = EnableCursor;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["CementInAlarmEnable"] = cementinalarmenable;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WaterMeterFaultAlarmEnable"] = watermeterfaultalarmenable;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["LeakingWaterValveAlarmEnable"] = leakingwatervalvealarmenable;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["NoWaterRequiredAlarmEnable"] = nowaterrequiredalarmenable;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["TooMuchWaterCalculatedAlarmEnable"] = toomuchwatercalculatedalarmenable;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MixTooWetAlarmEnable"] = mixtoowetalarmenable;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MixTooDryAlarmEnable"] = mixtoodryalarmenable;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WaterLimitExceededEnable"] = waterlimitexceededalarmenable;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MaxDryMixTimeReachedEnable"] = maxdrymixtimereachedalarmenable;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MaxWetMixTimeReachedEnable"] = maxwetmixtimereachedalarmenable;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SensorFaultAlarmEnable"] = sensorfaultalarmenable;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MixerBladesWornAlarmEnable"] = mixerbladeswornalarmenable;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["RS232Mode"] = rs232mode;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["AnalogueIn1Config"] = analoguein1config;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["AnalogueIn2Config"] = analoguein2config;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["AnalogueOut1Config"] = analogueout1config;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["AnalogueOut2Config"] = analogueout2config;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WeighScaleEmptyAVal"] = weighscaleemptyaval;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WeighScaleFullAVal"] = weighscalefullaval;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WeighScaleFullWeight"] = weighscalefullweight;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MixerBladesWornTime"] = mixerbladeworntime;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MixerBladesWornValue"] = mixerbladewornvalue;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["AdmixMode"] = (int)admixmode;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemMaxTemp"] = MaxTemp;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["SystemMinTemp"] = MinTemp;
            // MaxMixLogs, Archiving and WaterTankFullType are written through their getters, which
            // return the fields unchanged.
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["MaxMixLogs"] = MaxMixLogs;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["Archiving"] = Archiving;
            ClassGlobal.HC06DataSet.Tables["SystemParameters"].Rows[0]["WaterTankFullType"] = WaterTankFullType;
            // Writes the whole SystemParameters table from the cached DataSet to the database file
            // named in ClassGlobal.FileName. All the row assignments above must come first, or the
            // update would send stale values.
            DatabaseActions.UpdateDatabase(ClassGlobal.FileName, ClassGlobal.HC06DataSet, "SystemParameters", "DATABASE_PASSWORD_PLACEHOLDER");

            //Changes saved so boolean is reset
            detailschanged = false;

            // The remote recipe style is applied again after the save, with the same mapping as on
            // load, so a changed method takes effect without a reload.
            switch (remoterecipemethod)
            {
                case 0: ClassGlobal.HC06IO.RemoteRecipe.Style = HardwareClass.GenericHydroControl.hwRemoteRecipeStyle.Binary;
                    break;
                case 1: ClassGlobal.HC06IO.RemoteRecipe.Style = HardwareClass.GenericHydroControl.hwRemoteRecipeStyle.BCD;
                    break;
                case 2: ClassGlobal.HC06IO.RemoteRecipe.Style = HardwareClass.GenericHydroControl.hwRemoteRecipeStyle.Selector;
                    break;
                default: ClassGlobal.HC06IO.RemoteRecipe.Style = HardwareClass.GenericHydroControl.hwRemoteRecipeStyle.Binary;
                    break;
            }

            // The analogue loop types are re-applied from the saved flags, so a changed input
            // configuration reaches the hardware right after saving.
            if ((analoguein1config))
            {
                ClassGlobal.HC06IO.WeighScale.LoopType = HardwareClass.GenericHydroControl.hwLoopType.FourToTwenty;
            }
            else
            {
                ClassGlobal.HC06IO.WeighScale.LoopType = HardwareClass.GenericHydroControl.hwLoopType.ZeroToTwenty;
            }

            if ((analoguein2config))
            {
                ClassGlobal.HC06IO.AnalogueIn2.LoopType = HardwareClass.GenericHydroControl.hwLoopType.FourToTwenty;
            }
            else
            {
                ClassGlobal.HC06IO.AnalogueIn2.LoopType = HardwareClass.GenericHydroControl.hwLoopType.ZeroToTwenty;
            }

            // Only the save path copies the empty and full readings to the scale's low and high
            // points. LoadSystemParams does not set them, so they change on the hardware only when
            // settings are saved.
            ClassGlobal.HC06IO.WeighScale.ScaleLo = weighscaleemptyaval;
            ClassGlobal.HC06IO.WeighScale.ScaleHi = weighscalefullaval;

            // While water control is running the live settings are not refreshed. Otherwise the
            // global instance re-reads the row just written and converts it back to metric, so
            // memory again holds metric values even when the save stored US figures.
            if (!ClassWaterControl.Running)
                ClassGlobal.CurrentSystemParameters.LoadSystemParamsMetric();
           
        }

        public void SaveParamsToText()
        {
            throw new SystemException("Not Implemented");
        }

        /// <summary>
        /// Only the database copy is reset to defaults. The in-memory object keeps its old values
        /// until LoadSystemParams or LoadSystemParamsMetric is called.
        /// </summary>
        public static void ResetToDefaults()
        {
            DatabaseActions.SetDefaultSystemParams(ClassGlobal.FileName, ClassGlobal.HC06DataSet);
        }

        /// <summary>
        /// Converts this instance's loaded values into metric in place, but the test of language
        /// and water mode uses the global instance. Only English_US in ByVolume or ByWeight mode
        /// changes anything, and ByTime or any other language leaves every field as loaded.
        /// </summary>
        public void ConvertSystemParamsToMetric()
        {
            if (ClassGlobal.CurrentSystemParameters.LanguageUsed == HC06Support.Enums.Language.English_US)
            {
                switch (ClassGlobal.CurrentSystemParameters.WaterMode)
                {
                    case HC06Support.Enums.WaterModeType.Metered:
                        // In volume mode the meter pulse figure goes through
                        // ConvertLitresToGallons while the four quantities go through
                        // ConvertUSGalToLitres. Fields are set directly, so no range check or
                        // clamping happens here.
                        meterpulses = NumericConverter.ConvertLitresToGallons(meterpulses);
                        finedelivery = NumericConverter.ConvertUSGalToLitres(finedelivery);
                        fineinflightwater = NumericConverter.ConvertUSGalToLitres(fineinflightwater);
                        coarseinflightwater = NumericConverter.ConvertUSGalToLitres(coarseinflightwater);
                        weighscalefullweight = NumericConverter.ConvertUSGalToLitres(weighscalefullweight);
                        break;
                    case HC06Support.Enums.WaterModeType.Weighed:
                        // In weight mode the pulse figure uses ConvertKilosToPounds and the
                        // quantities use ConvertPoundsToKilos, matching the opposite directions
                        // used for volume mode.
                        meterpulses = NumericConverter.ConvertKilosToPounds(meterpulses);
                        finedelivery = NumericConverter.ConvertPoundsToKilos(finedelivery);
                        fineinflightwater = NumericConverter.ConvertPoundsToKilos(fineinflightwater);
                        coarseinflightwater = NumericConverter.ConvertPoundsToKilos(coarseinflightwater);
                        weighscalefullweight = NumericConverter.ConvertPoundsToKilos(weighscalefullweight);
                        break;
                }
            }
        }

        /// <summary>
        /// Converts five values on the given object (meter pulses, fine delivery, fine and coarse
        /// inflight water, full scale weight) for a change of unit system or water mode. Each
        /// result is clamped by RangeCheckAndLimit and then assigned through the property, so the
        /// setter's RangeCheck also runs, using the global language. Combinations with no branch
        /// (Metric to Metric, any other unit mode, or the same water mode on both sides) leave the
        /// object untouched.
        /// </summary>
        public static void ConvertSystemParams(ClassSystemParameters SystemParamsToConvert,
            HC06Support.Enums.UnitModeType ConvertFrom, HC06Support.Enums.UnitModeType ConvertTo,
            HC06Support.Enums.WaterModeType WaterModeFrom, HC06Support.Enums.WaterModeType WaterModeTo)
        {
            #region Switch it

            // Three directions are handled: UK to UK with a change of water mode, UK to Metric,
            // and Metric to UK.
            if (ConvertFrom == HC06Support.Enums.UnitModeType.US)
            {
                // UK to UK converts between water modes, picked by the source mode and then the
                // target mode.
                if (ConvertTo == HC06Support.Enums.UnitModeType.US)
                {
                    switch (WaterModeFrom)
                    {
                        case HC06Support.Enums.WaterModeType.Metered:
                            switch (WaterModeTo)
                            {
                                case HC06Support.Enums.WaterModeType.Timed:
                                    // When ByTime is the target the clamps use the plain metric
                                    // bounds, for example 0 to 100 for inflight water.
                                    SystemParamsToConvert.MeterPulses = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(SystemParamsToConvert.MeterPulses), 0.0001f, 200);
                                    SystemParamsToConvert.FineDelivery = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(SystemParamsToConvert.FineDelivery), 0f, 1000);
                                    SystemParamsToConvert.FineInflightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(SystemParamsToConvert.FineInflightWater), 0f, 100);
                                    SystemParamsToConvert.CoarseInFlightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(SystemParamsToConvert.CoarseInFlightWater), 0f, 100);
                                    SystemParamsToConvert.WeighScaleFullWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(SystemParamsToConvert.WeighScaleFullWeight), 1, 32000);
                                    break;
                                case HC06Support.Enums.WaterModeType.Weighed:
                                    // Converting volume to weight expresses the clamp bounds in
                                    // the target unit by converting the metric limits. For
                                    // example, the inflight limit is ConvertLitresToPounds(100f)
                                    // rather than 100.
                                    SystemParamsToConvert.MeterPulses = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToUSGal(SystemParamsToConvert.MeterPulses), NumericConverter.ConvertLitresToGallons(0.0001f), NumericConverter.ConvertLitresToGallons(200f));
                                    SystemParamsToConvert.FineDelivery = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToPounds(SystemParamsToConvert.FineDelivery), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(1000f));
                                    SystemParamsToConvert.FineInflightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToPounds(SystemParamsToConvert.FineInflightWater), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(100f));
                                    SystemParamsToConvert.CoarseInFlightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToPounds(SystemParamsToConvert.CoarseInFlightWater), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(100f));
                                    SystemParamsToConvert.WeighScaleFullWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToPounds(SystemParamsToConvert.WeighScaleFullWeight), (float)NumericConverter.ConvertLitresToPounds(1), (float)NumericConverter.ConvertLitresToPounds(32000));
                                    break;
                            }
                            break;
                        case HC06Support.Enums.WaterModeType.Timed:
                            switch (WaterModeTo)
                            {
                                case HC06Support.Enums.WaterModeType.Metered:
                                    // From time to volume the bounds are converted with
                                    // ConvertLitresToGallons. The setter's own RangeCheck then
                                    // still compares the result with the fixed metric limits.
                                    SystemParamsToConvert.MeterPulses = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(SystemParamsToConvert.MeterPulses), NumericConverter.ConvertLitresToGallons(0.0001f), NumericConverter.ConvertLitresToGallons(200f));
                                    SystemParamsToConvert.FineDelivery = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(SystemParamsToConvert.FineDelivery), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(1000f));
                                    SystemParamsToConvert.FineInflightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(SystemParamsToConvert.FineInflightWater), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(100f));
                                    SystemParamsToConvert.CoarseInFlightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(SystemParamsToConvert.CoarseInFlightWater), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(100f));
                                    SystemParamsToConvert.WeighScaleFullWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(SystemParamsToConvert.WeighScaleFullWeight), (float)NumericConverter.ConvertLitresToGallons(1), (float)NumericConverter.ConvertLitresToGallons(32000));
                                    break;
                                case HC06Support.Enums.WaterModeType.Weighed:
                                    // From time to weight the bounds come from
                                    // ConvertLitresToPounds, so the pulse figure is clamped to the
                                    // pound equivalents of 0.0001 and 200.
                                    SystemParamsToConvert.MeterPulses = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(SystemParamsToConvert.MeterPulses), NumericConverter.ConvertLitresToPounds(0.0001f), NumericConverter.ConvertLitresToPounds(200f));
                                    SystemParamsToConvert.FineDelivery = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(SystemParamsToConvert.FineDelivery), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(1000f));
                                    SystemParamsToConvert.FineInflightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(SystemParamsToConvert.FineInflightWater), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(100f));
                                    SystemParamsToConvert.CoarseInFlightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(SystemParamsToConvert.CoarseInFlightWater), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(100f));
                                    SystemParamsToConvert.WeighScaleFullWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(SystemParamsToConvert.WeighScaleFullWeight), (float)NumericConverter.ConvertLitresToPounds(1), (float)NumericConverter.ConvertLitresToPounds(32000));
                                    break;
                            }
                            break;
                        case HC06Support.Enums.WaterModeType.Weighed:
                            switch (WaterModeTo)
                            {
                                case HC06Support.Enums.WaterModeType.Metered:
                                    // From weight to volume the pulse figure's bounds are
                                    // expressed in pounds, and the quantities' bounds in gallons.
                                    SystemParamsToConvert.MeterPulses = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToPounds(SystemParamsToConvert.MeterPulses), NumericConverter.ConvertLitresToPounds(0.0001f), NumericConverter.ConvertLitresToPounds(200f));
                                    SystemParamsToConvert.FineDelivery = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToUSGal(SystemParamsToConvert.FineDelivery), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(1000f));
                                    SystemParamsToConvert.FineInflightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToUSGal(SystemParamsToConvert.FineInflightWater), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(100f));
                                    SystemParamsToConvert.CoarseInFlightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToUSGal(SystemParamsToConvert.CoarseInFlightWater), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(100f));
                                    SystemParamsToConvert.WeighScaleFullWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToUSGal(SystemParamsToConvert.WeighScaleFullWeight), (float)NumericConverter.ConvertLitresToGallons(1), (float)NumericConverter.ConvertLitresToGallons(32000));
                                    break;
                                case HC06Support.Enums.WaterModeType.Timed:
                                    // From weight back to time the plain metric bounds apply
                                    // again, as in the volume-to-time case.
                                    SystemParamsToConvert.MeterPulses = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(SystemParamsToConvert.MeterPulses), 0.0001f, 200);
                                    SystemParamsToConvert.FineDelivery = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(SystemParamsToConvert.FineDelivery), 0f, 1000);
                                    SystemParamsToConvert.FineInflightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(SystemParamsToConvert.FineInflightWater), 0f, 100);
                                    SystemParamsToConvert.CoarseInFlightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(SystemParamsToConvert.CoarseInFlightWater), 0f, 100);
                                    SystemParamsToConvert.WeighScaleFullWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(SystemParamsToConvert.WeighScaleFullWeight), 1, 32000);
                                    break;
                            }
                            break;
                    }
                }
                else if (ConvertTo == HC06Support.Enums.UnitModeType.Metric)
                {
                    // UK to Metric switches on the source mode. Values are clamped to the plain
                    // metric bounds, for example fine delivery to 0 to 1000.
                    switch (WaterModeFrom)
                    {
                        // Time-based settings hold no volume or weight figures, so nothing
                        // changes.
                        case HC06Support.Enums.WaterModeType.Timed:
                            break;
                        case HC06Support.Enums.WaterModeType.Metered:
                            // The volume branch mirrors ConvertSystemParamsToMetric, but it works
                            // through the properties and clamps the results.
                            SystemParamsToConvert.MeterPulses = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(SystemParamsToConvert.MeterPulses), 0.0001f, 200);
                            SystemParamsToConvert.FineDelivery = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(SystemParamsToConvert.FineDelivery), 0f, 1000);
                            SystemParamsToConvert.FineInflightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(SystemParamsToConvert.FineInflightWater), 0f, 100);
                            SystemParamsToConvert.CoarseInFlightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(SystemParamsToConvert.CoarseInFlightWater), 0f, 100);
                            SystemParamsToConvert.WeighScaleFullWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(SystemParamsToConvert.WeighScaleFullWeight), 1, 32000);
                            break;
                        case HC06Support.Enums.WaterModeType.Weighed:
                            SystemParamsToConvert.MeterPulses = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(SystemParamsToConvert.MeterPulses), 0.0001f, 200);
                            SystemParamsToConvert.FineDelivery = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(SystemParamsToConvert.FineDelivery), 0f, 1000);
                            SystemParamsToConvert.FineInflightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(SystemParamsToConvert.FineInflightWater), 0f, 100);
                            SystemParamsToConvert.CoarseInFlightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(SystemParamsToConvert.CoarseInFlightWater), 0f, 100);
                            SystemParamsToConvert.WeighScaleFullWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(SystemParamsToConvert.WeighScaleFullWeight), 1, 32000);
                            break;
                    }
                }
            }
            else if (ConvertFrom == HC06Support.Enums.UnitModeType.Metric)
            {
                // Metric to UK switches on the target mode only; WaterModeFrom is not read in this
                // direction.
                if (ConvertTo == HC06Support.Enums.UnitModeType.US)
                {
                    switch (WaterModeTo)
                    {
                        // A time target needs no unit change, so SaveSystemParamsFromMetric's copy
                        // is saved as it stands.
                        case HC06Support.Enums.WaterModeType.Timed:
                            break;
                        case HC06Support.Enums.WaterModeType.Metered:
                            // Volume target: the bounds are converted to gallons. For example,
                            // FineDelivery is clamped between ConvertLitresToGallons(0f) and
                            // ConvertLitresToGallons(1000f).
                            SystemParamsToConvert.MeterPulses = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertUSGalToLitres(SystemParamsToConvert.MeterPulses), NumericConverter.ConvertLitresToGallons(0.0001f), NumericConverter.ConvertLitresToGallons(200f));
                            SystemParamsToConvert.FineDelivery = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(SystemParamsToConvert.FineDelivery), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(1000f));
                            SystemParamsToConvert.FineInflightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(SystemParamsToConvert.FineInflightWater), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(100f));
                            SystemParamsToConvert.CoarseInFlightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(SystemParamsToConvert.CoarseInFlightWater), NumericConverter.ConvertLitresToGallons(0f), NumericConverter.ConvertLitresToGallons(100f));
                            SystemParamsToConvert.WeighScaleFullWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertLitresToGallons(SystemParamsToConvert.WeighScaleFullWeight), (float)NumericConverter.ConvertLitresToGallons(1), (float)NumericConverter.ConvertLitresToGallons(32000));
                            break;
                        case HC06Support.Enums.WaterModeType.Weighed:
                            // Weight target: the quantities use ConvertKilosToPounds, and the
                            // bounds are the pound equivalents of the metric limits.
                            SystemParamsToConvert.MeterPulses = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertPoundsToKilos(SystemParamsToConvert.MeterPulses), NumericConverter.ConvertLitresToPounds(0.0001f), NumericConverter.ConvertLitresToPounds(200f));
                            SystemParamsToConvert.FineDelivery = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(SystemParamsToConvert.FineDelivery), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(1000f));
                            SystemParamsToConvert.FineInflightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(SystemParamsToConvert.FineInflightWater), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(100f));
                            SystemParamsToConvert.CoarseInFlightWater = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(SystemParamsToConvert.CoarseInFlightWater), NumericConverter.ConvertLitresToPounds(0f), NumericConverter.ConvertLitresToPounds(100f));
                            SystemParamsToConvert.WeighScaleFullWeight = ClassDataValidation.RangeCheckAndLimit(NumericConverter.ConvertKilosToPounds(SystemParamsToConvert.WeighScaleFullWeight), (float)NumericConverter.ConvertLitresToPounds(1), (float)NumericConverter.ConvertLitresToPounds(32000));
                            break;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Returns the localised unit word for the current water mode of this instance, read from
        /// the main form's resources in ClassGlobal.Culture.
        /// </summary>
        public string GetWaterUnit()
        {
            // "L" is returned only when watermode matches none of the three modes. For every
            // listed mode the localised resource text replaces it.
            string sUnit = "L";
            switch (watermode)
            {
                case HC06Support.Enums.WaterModeType.Metered:
                    // ResourceManager.GetString returns null when the key is missing, so a missing
                    // entry gives null rather than the "L" default.
                    sUnit = rm5.GetString("LitresUnitText", ClassGlobal.Culture);
                    break;
                case HC06Support.Enums.WaterModeType.Timed:
                    sUnit = rm5.GetString("SecondsUnitText", ClassGlobal.Culture);
                    break;
                case HC06Support.Enums.WaterModeType.Weighed:
                    sUnit = rm5.GetString("WeightUnitText", ClassGlobal.Culture);
                    break;
            }
            return sUnit;
        }
        #endregion
    }
}
