/*
 * Declares nested types that the partial Sensor class shares with its callers. Parameter names
 * each value or action a request can target. Product and SensorConfig identify the sensor family
 * and the hardware variant. SensorUpdate carries one request or reply: a HydroLink message type, a
 * Parameter and an object result. TaskFinished receives that struct by ref, so a handler reads and
 * may change the caller's own copy rather than a boxed or copied one.
 */
using System;
using HydroLinkProtocol;
using System.ComponentModel;

namespace SensorClass
{
    public partial class Sensor
    {
        //Publicly useful enumerations
        public enum Parameter : int
        {
            /// <summary>
            /// Values run from 0 to 121 with no gaps, in declaration order. Because 0 is the
            /// default of the enum, a SensorUpdate made with new and left unset has SendParameter
            /// equal to CALIBCOEFFA. An unset value is therefore not distinguishable from a real
            /// request for that coefficient.
            /// </summary>
            CALIBCOEFFA = 0,
            CALIBCOEFFB = 1,
            CALIBCOEFFC = 2,
            CALIBSSD = 3,
            BRIXCOEFFA = 4,
            BRIXCOEFFB = 5,
            BRIXCOEFFC = 6,
            BRIXCOEFFD = 7,
            CONFIGOUTPUTTYPE = 8,
            OUTPUTVARIABLE = 9,
            OUTPUT2VARIABLE = 10,
            OUTPUTLOWMOISTURE = 11,
            OUTPUTHIGHMOISTURE = 12,
            INPUTUSE = 13,
            IO2USE = 14,
            FREQUENCYWATERCAL = 15,
            FREQUENCYAIRCAL = 16,
            AMPLITUDEWATERCAL = 17,
            AMPLITUDEAIRCAL = 18,
            ELECTEMPOFFSET = 19,
            RESTEMPOFFSET = 20,
            MATERIALTEMPOFFSET = 21,
            ELECFREQCOEFF = 22,
            RESFREQCOEFF = 23,
            MATERIALFREQCOEFF = 24,
            ELECAMPCOEFF = 25,
            RESAMPCOEFF = 26,
            MATAMPCOEFF = 27,
            AVHOLDDELAY = 28,
            SMOOTHTIME = 29,
            MIXERMASK = 30,
            SLEWPOS = 31,
            SLEWNEG = 32,
            AUTOTRACKTIME = 33,
            AUTOTRACKDEVIATIONTHRESHOLD = 34,
            AVERAGEINCLUDELOW = 35,
            AVERAGEINCLUDEHIGH = 36,
            UNSCALEDINCLUDELOW = 37,
            UNSCALEDINCLUDEHIGH = 38,
            DACVCO = 39,
            DACLOOP1 = 40,
            DACLOOP2 = 41,
            DIGITALINPUT = 42,
            DIGITALIO2 = 43,
            ID = 44,
            FLASHWRITES = 45,
            SENSORNAME = 46,
            MINTEMP = 47,
            MAXTEMP = 48,
            DACATTENUATOR = 49,
            CORRUPTCOUNT = 50,
            UNSCALEDTYPE = 51,
            RAWUNSCALED2 = 52,
            FILTEREDUNSCALED2 = 53,
            UNSCALEDTYPE2 = 54,
            FIRMWAREVERSION = 55,
            FIRMWARECHECKSUM = 56,
            RAWMOISTURE = 57,
            FILTEREDMOISTURE = 58,
            AVERAGEMOISTURE = 59,
            RAWUNSCALED = 60,
            FILTEREDUNSCALED = 61,
            AVERAGEUNSCALED = 62,
            BRIX = 63,
            STRAIN = 64,
            CONFIGORBARMTYPE = 65,
            ELECTEMP = 66,
            RESTEMP = 67,
            MATTEMP = 68,
            AVERAGINGSTATUS = 69,
            SENSORSTATUS = 70,
            REMOTELOOP = 71,
            AUTOTRACKVALUE = 72,
            AUTOTRACKDEVIATION = 73,
            LOGDATA = 74,
            DSPTYPE = 75,
            CONFIGHYDROLABMEASUREMENTTIME = 76,
            PRODUCTTYPE = 77,
            FASTTRENDRAWUNSCALED = 78,
            FASTTRENDRAWMOISTURE = 79,
            FASTTRENDSMOOTHUNSCALED = 80,
            FASTTRENDSMOOTHMOISTURE = 81,
            FASTTRENDAVERAGEUNSCALED = 82,
            FASTTRENDAVERAGEMOISTURE = 83,
            SLOWTRENDRAWUNSCALED = 84,
            SLOWTRENDRAWMOISTURE = 85,
            SLOWTRENDSMOOTHUNSCALED = 86,
            SLOWTRENDSMOOTHMOISTURE = 87,
            SLOWTRENDAVERAGEUNSCALED = 88,
            SLOWTRENDAVERAGEMOISTURE = 89,
            MIXERTRENDRAWMOISTURE = 90,
            FASTTRENDRAWUNSCALED2 = 91,
            FASTTRENDSMOOTHUNSCALED2 = 92,
            DATALOG = 93,
            DATALOGEXTENDED = 94,
            DATALOGDOUBLEEXTENDED = 95,
            DATALOGMULTIPLE = 96,
            DATALOGMULTIPLE2 = 97,
            CONFIGOUTPUTVARIABLE = 98,
            CONFIGOUTPUTVARIABLE2 = 99,
            /// <summary>
            /// From here on the members are named as actions rather than as stored values. They
            /// still share the same numeric range as the readable settings above, so both kinds
            /// travel in the same SendParameter field.
            /// </summary>
            COMMITTOFLASH = 100,
            AVERAGEON = 101,
            AVERAGEOFF = 102,
            CALIBRATESTATUS = 103,
            CALIBRATE = 104,
            CHANGEADDRESS = 105,
            LOOPBACK = 106,
            RESONATORGRAPH = 107,
            RESONATORPARAMETERS = 108,
            SIGNALPARAMETERS = 109,
            MINMAXTEMP = 110,
            HARDWARESTATUS = 111,
            BINARYPARAMETERS = 112,
            RESETMINMAXTEMP = 113,
            HARDWAREDIAGNOSTIC = 114,
            MAKEVIRGIN = 115,
            SETPRODUCTTYPE = 116,
            SETPASSWORDSTATUS = 117,
            SETPASSWORD = 118,
            UPDATEFLASH = 119,
            WRITEFLASH = 120,
            /// <summary>
            /// This is the last member. A new one would take 122, and renumbering existing members
            /// would change the integers that callers may already rely on.
            /// </summary>
            SETSTATION = 121
        }


        /// <summary>
        /// Values are sparse rather than sequential, for example 0x10, 0x20, 0x28, 0x40. A cast
        /// from an int that matches no member still succeeds and yields an unnamed value rather
        /// than throwing.
        /// </summary>
        public enum Product : int
        {
            /// <summary>
            /// Being 0, Undefined is what default(Product) and an unassigned Product field read as.
            /// </summary>
            Undefined = 0x00,        //!< Undefined product
            Orbiter = 0x10,          //!< Orbiter - do not use at present, will be used to support supply of firmware for Orbiter
            HydroTrac = 0x20,        //!< HydroTrack - do not use at present, will be used to support supply of firmware for HydroTrack
            HydroProbeSE = 0x28,     //!< HydroProbe SE
            HydroMix = 0x40,         //!< HydroMix
            HydroMixATEX = 0x44,     //!< HydroMix ATEX
            HydroMixXT = 0x48,       //!< HydroMix XT
            HydroMixXTATEX = 0x4C,   //!< HydroMix XT ATEX
            HydroLab = 0x80,         //!< HydroLab
            HydroProbe = 0x100,      //!< HydroProbe
            HydroProbeATEX = 0x104,  //!< HydroProbe ATEX
            HydroProbeXT = 0x108,    //!< HydroProbe XT
            HiTempProbe = 0x201,     //!< Hi Temperature Probe
            HiTempMix = 0x202,       //!< Hi Temperature MixProbe
        };

        /// <summary>
        /// Unlike Product, these values are contiguous from 0x00.
        /// </summary>
        public enum SensorConfig : int
        {
            /// <summary>
            /// HP02V1 is 0, so it and not UNSPECIFIED is what default(SensorConfig) yields. An
            /// uninitialised field therefore reads as a real variant.
            /// </summary>
            HP02V1 = 0x00,
            HP02V2 = 0x01,
            HP03 = 0x02,
            HM05V1PRE15 = 0x03,
            HM05V1POST15 = 0x04,
            HM06 = 0x05,
            HM07 = 0x06,
            HT01 = 0x07,
            HT02 = 0x08,
            HPORBPRE214 = 0x09,
            HPORBPOST214 = 0x0A,
            HPORB2 = 0x0B,
            HL01 = 0x0C,
            HL02 = 0x0D,
            HP04 = 0x0E,
            HM08 = 0x0F,
            HMXT = 0x10,
            HPORB3 = 0x11,
            HPSE2 = 0x12,
            HPSE3 = 0x13,
            HT03 = 0x14,
            HPXT2 = 0x15,
            HIGHTEMPPROBE = 0x16,
            HIGHTEMPMIX = 0x17,
            HPXT_EX = 0x18,
            HMXT_EX = 0x19,
            /// <summary>
            /// UNSPECIFIED sits at the end of the range (0x1A), not at zero.
            /// </summary>
            UNSPECIFIED = 0x1A,
            /// <summary>
            /// Custom configuration names, numbered on from UNSPECIFIED. SetSensorConfig never
            /// chooses one of them.
            /// </summary>
            CUSTOM = 0x1B, RMMIB, AMMIB, RMFMFM, AMFMFM, Custom1, Custom2, Custom3, Custom4, Custom5, Custom6, Custom7, Custom8, Custom9, Custom10, Custom11, Custom12,
            Mixer, MixerDSP1, MixerDSP2, MixerLevel, MixerLevelDSP1, MixerLevelDSP1DSP2, MixerLevelDSP2, MixerExtTemp, MixerTemp, MixerTempDSP, MixerMinDSP1, MixerMinDSP2, MixerMinDSP3, MixerMaxDSP1, MixerMaxDSP2, GrainNoTempDSP, GrainTempDSP,
            WaterAir, WaterAirMaterial, Orbiter, Mill, Material, ResonatorMaterial, ElectronicsMaterial, OrbiterElectronicsMaterial, MillResonator, OrbiterMill, OrbiterResonatorElectronicsMill, ResonatorElectronicsMill, OrbiterResonatorElectronicsMaterial, ResonatorElectronicsMaterial, OrbiterHVAC, MixerSetup, HVAC, ResonatorMill,
            MOL_Carbon, MOL_Flush_Carbon, Surface_Carbon, Surface_Flush_Carbon,
            plantStd_Mixer11Sal2K_Mains110, plantStd_Mixer11Sal2K_Mains220, plantStd_Mixer11Sal2K_Mains240, plantStd_Mixer11Sal2K_Mains400, plantShaker_Mixer11Sal2K_Mains220, plantShaker_Mixer11Sal2K_Mains240, plantShaker_Mixer11Sal2K_Mains400, plantCrusher_Mixer43Sal8K_Mains110, plantCrusher_Mixer43Sal8K_Mains220, plantCrusher_Mixer43Sal8K_Mains240, plantCrusher_400Vac, m2Std_Mixer43Sal2K_Mains220, m2Std_Mixer43Sal2K_Mains240, m2Crusher_Mixer43Sal8K_Mains220
        };

        /// <summary>
        /// Orbiter arm types as ConfigOrbArmType holds them; 0 is undefined.
        /// </summary>
        public enum OrbiterArmType
        {
            OrbiterId = 1,
            Orbiter560,
            Orbiter700,
            Orbiter1200,
            Orbiter1420
        };

        /// <summary>
        /// Analogue output types as UnscaledType and UnscaledType2 hold them.
        /// </summary>
        public enum AnalogueOpType
        {
            Standard = 0,
            VMode,
            EMode,
            FMode,
            Undefined
        };

        //Publicly useful structures
        public struct SensorUpdate
        {
            /// <summary>
            /// This is the HydroLink message type the request uses. The field name is kept as
            /// written, including its lower-case "required".
            /// </summary>
            public HydroLinkProtocol.HydroLink.MessageType MessageTyperequired;
            public Parameter SendParameter;
            /// <summary>
            /// Being internal, this field can only be set by code in this library's assembly. The
            /// attribute also hides it from editor completion, so outside callers always leave it
            /// at 0.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal int ParamNumber;

            /// <summary>
            /// This is the boxed result of the request. It is null in a newly made SensorUpdate,
            /// and a reader must cast it to the type that the chosen Parameter produces.
            /// </summary>
            public object ReturnValue;
        }

        //Publicly useful events
        public delegate void TaskFinished(ref SensorUpdate SensorValueUpdated);


        /// <summary>
        /// Each of the four callback types below is described by the doc block that follows its
        /// declaration, not the one above it. Progress values are plain ints, and no range is
        /// enforced by the delegates themselves.
        /// </summary>
        public delegate void SensorFirmwareUpdateDelegate(int Progress);
        //!Function call back prototype for events notifying of progress updates for the Firmware update process
        /*!
         * \param Progress the percentage complete
         * \sa UpgradeSensorFirmware()
        */
        public delegate void SensorUpgradeCompleteDelegate(bool Success);
        //!Function call back prototype for events notifying the completion of a firmware update
        /*!
        * \param Success TRUE if the firmware update has been conducted successfully, FALSE if not
        * \sa UpgradeSensorFirmware()
        * \sa UpgradeFirmwareProgress()
        */
        public delegate void RestoreSensorCompleteDelegate(bool Success);
        //!Function call back prototype for events notifying of the completion of a restore to factory settings process
        /*!
        * \param Success TRUE if the restore has completed successfully, FALSE if not
        * \sa RestoreSensor()
        */
        public delegate void RestoreSensorProgressDelegate(int Progress);
        //!Function call back prototype for events notifying of the progress of the restore to factory settings process
        /*!
        * \param Progress the percentage complete
        * \sa RestoreSensor()
        */


    }
};
