/*
 * Runs one timed mixing phase against the global mixer sensor and reports what it measured. Mix
 * blocks its caller and polls a chronometer every 10 ms. In the final AveragingTime seconds it
 * starts six sensor samplers: one unmoded, and one each for modes F, A, V, E and I. Averaging mode
 * runs until TotalMixTime. Auto-track mode ends as soon as the reading holds steady, or gives up
 * at twice TotalMixTime. Pause, Resume and Abort act on the chronometer, the samplers and a flag
 * the loop polls, so they take effect during Mix only when called from another thread. Most read
 * properties go through selector methods: these pick the sampler matching ControlMode when the
 * sensor is multi-mode or mode-restricted, and the unmoded sampler otherwise.
 */
using System;
using System.Threading;
using System.Windows.Forms;


using HydroLinkProtocol;

namespace Hydro_Control_VI.Classes
{
    public class ClassMix
    {
        #region Public Enums

        /// <summary>
        /// Set by the constructor used: the four-argument one gives Average and the five-argument
        /// one gives AutoTrack.
        /// </summary>
        public enum MixType
        {
            Average = 0,
            AutoTrack = 1
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Length of the phase in seconds, compared with the chronometer's elapsed TotalSeconds;
        /// auto-track mode may run up to twice this.
        /// </summary>
        public int TotalMixTime { get; set; }
        /// <summary>
        /// Seconds at the end of the phase in which sampling runs. It is also handed to each
        /// sampler as its sample count, which drops by one per SamplingTime tick. With
        /// AveragingTime 10 and SamplingTime 1000, a sampler stops on its 11th check, about 10 s
        /// after starting; with 500 ms it stops after about 5 s.
        /// </summary>
        public int AveragingTime { get; set; }
        /// <summary>
        /// Largest allowed difference between a reading and the auto-track start value; only the
        /// auto-track constructor sets it.
        /// </summary>
        public double AutoTrackDeviation { get; set; }
        /// <summary>
        /// The MixType that Mix dispatches on.
        /// </summary>
        public MixType AutoTrack { get; set; }

        /// <summary>
        /// Period in milliseconds of every sampler's two timers.
        /// </summary>
        public int SamplingTime { get; set; }

        /// <summary>
        /// Whole seconds elapsed, refreshed each loop pass by Convert.ToInt32. That call rounds
        /// halves to even, so 12.5 s reads 12 and 13.5 s reads 14.
        /// </summary>
        public int CurrentMixTime
        {
            get { return currentmixtime; }
        }
        /// <summary>
        /// In auto-track mode this jumps back to the full count whenever a reading leaves the
        /// allowed band.
        /// </summary>
        public int AutoTrackCountDown
        {
            get { return GetSamplesRemaining(); }//remaining sample count
        }

        /// <summary>
        /// True only while the selected sampler's timers run, so it stays false before the last
        /// AveragingTime seconds of the phase.
        /// </summary>
        public bool IsAveraging
        {
            get { return GetIsRunning(); }
        }
        public bool IsAutoTracking
        {
            get { return GetIsAutoTracking(); }
        }
        /// <summary>
        /// Set by the selected sampler after enough consecutive in-band checks;
        /// MixingPhaseAutoTrack polls it to end early.
        /// </summary>
        public bool AutoTrackSuccess
        {
            get { return GetAutoTrackSuccess(); }
        }

        /// <summary>
        /// Average of the selected sampler's samples. These cover only the current Mix, since each
        /// Mix builds new samplers.
        /// </summary>
        public double MixValue
        {
            get { return GetAverageDouble(); }
        }

        /// <summary>
        /// The per-mode values skip ControlMode selection and read one mode's sampler directly,
        /// whatever kind of sensor is attached.
        /// </summary>
        public double MixValueModeF
        {
            get { return SensorSamplerModeF.GetAverageDouble(); }
        }
        public double MixValueModeA
        {
            get { return SensorSamplerModeA.GetAverageDouble(); }
        }
        public double MixValueModeV
        {
            get { return SensorSamplerModeV.GetAverageDouble(); }
        }
        public double MixValueModeE
        {
            get { return SensorSamplerModeE.GetAverageDouble(); }
        }
        public double MixValueModeI
        {
            get { return SensorSamplerModeI.GetAverageDouble(); }
        }

        /// <summary>
        /// Comes from the selected sampler's GetRangeDouble, which it inherits from its averager
        /// base class.
        /// </summary>
        public double MixDeviation
        {
            get { return GetRangeDouble(); }
        }

        public double MixDeviationModeF
        {
            get { return SensorSamplerModeF.GetRangeDouble(); }
        }
        public double MixDeviationModeA
        {
            get { return SensorSamplerModeA.GetRangeDouble(); }
        }
        public double MixDeviationModeV
        {
            get { return SensorSamplerModeV.GetRangeDouble(); }
        }
        public double MixDeviationModeE
        {
            get { return SensorSamplerModeE.GetRangeDouble(); }
        }
        public double MixDeviationModeI
        {
            get { return SensorSamplerModeI.GetRangeDouble(); }
        }

        /// <summary>
        /// Written only by the auto-track phase and not cleared by Reset, so after an averaging Mix
        /// it keeps its earlier value.
        /// </summary>
        public bool MaxMixTimeReached
        {
            get { return maxmixtimereached; }
        }

        /// <summary>
        /// The reading the selected sampler compares against; it is replaced when tracking restarts
        /// or a reading leaves the band.
        /// </summary>
        public double AutoTrackStartValue
        {
            get { return GetAutotrackStartValue(); }
        }

        /// <summary>
        /// Stays true after Abort until Reset runs.
        /// </summary>
        public bool Aborted
        {
            get { return aborted; }
        }

        /// <summary>
        /// Decides which sampler the selector methods read, but only when the global sensor is
        /// multi-mode or mode-restricted.
        /// </summary>
        public SensorClass.Sensor.Mode ControlMode { get; set; }

        #endregion
        #region Private Members

        private int currentmixtime;
        private bool maxmixtimereached;
        /// <summary>
        /// mixabort is the flag the Mix loops poll on every pass; aborted is the copy callers read
        /// through Aborted. Only InitializeStatusVariables clears them.
        /// </summary>
        private bool mixabort;
        private bool aborted;

        /// <summary>
        /// Built with the parameterless constructor so the fields are not null before Mix runs.
        /// Every Mix replaces all six with samplers bound to the global mixer sensor.
        /// </summary>
        private ClassSensorSampler SensorSampler = new ClassSensorSampler();

        private ClassSensorSampler SensorSamplerModeF = new ClassSensorSampler();
        private ClassSensorSampler SensorSamplerModeA = new ClassSensorSampler();
        private ClassSensorSampler SensorSamplerModeV = new ClassSensorSampler();
        private ClassSensorSampler SensorSamplerModeE = new ClassSensorSampler();
        private ClassSensorSampler SensorSamplerModeI = new ClassSensorSampler();

        private SensorClass.Sensor MixerSensor = new SensorClass.Sensor();

        /// <summary>
        /// Times the phase; Pause stops it, Resume starts it again, and the loops read Elapsed and
        /// IsOn from it.
        /// </summary>
        private ClassChronoMeter PhaseMixTime = new ClassChronoMeter();
        #endregion

        #region Constructors

        //averaging
        public ClassMix(int TotalMixTimeRequired, int TotalAveragingTime, int SamplingInterval, SensorClass.Sensor.Mode controlMode)
        {
            TotalMixTime = TotalMixTimeRequired;
            AveragingTime = TotalAveragingTime;
            SamplingTime = SamplingInterval;
            AutoTrack = MixType.Average;                                        //averaging
            ControlMode = controlMode;

            // Clears only the time and abort flags; the samplers are created later, when Mix runs.
            InitializeStatusVariables();
        }

        //autotracking
        public ClassMix(int TotalMixTimeRequired, int TotalAutoTrackTime, double AllowedAutoTrackDeviation, int SamplingInterval, SensorClass.Sensor.Mode controlMode)
        {
            TotalMixTime = TotalMixTimeRequired;
            // The auto-track time goes into AveragingTime, so both modes use the same start window
            // and sample count.
            AveragingTime = TotalAutoTrackTime;
            SamplingTime = SamplingInterval;
            AutoTrackDeviation = AllowedAutoTrackDeviation;
            AutoTrack = MixType.AutoTrack;
            ControlMode = controlMode;

            InitializeStatusVariables();
        }

        #endregion

        #region Initialize
        private void InitializeStatusVariables()
        {
            currentmixtime = 0;
            aborted = false;
            mixabort = false;
        }
        #endregion

        #region Methods

        #region Controllers

        /// <summary>
        /// Blocks the caller for the whole phase. Averaging returns after TotalMixTime seconds or
        /// on Abort; auto-track returns on success, on Abort, or at twice TotalMixTime.
        /// </summary>
        public void Mix()
        {
            switch (AutoTrack)
            {
                case MixType.Average:
                    MixingPhaseAverage();
                    break;

                case MixType.AutoTrack:
                    MixingPhaseAutoTrack();
                    break;
            }
        }

        /// <summary>
        /// The chronometer stops first, so the loop's IsOn test fails and the loop does not restart
        /// the samplers stopped next. Samples already collected are kept, since Stop only disposes
        /// timers.
        /// </summary>
        public void Pause()
        {
            PhaseMixTime.Stop();
            StopSensorSamplers();
        }

        /// <summary>
        /// Only the chronometer restarts here. The Mix loop restarts the samplers on its next pass
        /// if the phase is inside the sampling window; in auto-track mode it also re-reads the
        /// start value and restores the full count.
        /// </summary>
        public void Resume()
        {
            PhaseMixTime.Start();
        }

        /// <summary>
        /// Only the unmoded sampler is reset; the per-mode samplers stay as they are until the next
        /// Mix replaces them.
        /// </summary>
        public void Reset()
        {
            //set to zero
            SensorSampler.Reset();

            InitializeStatusVariables();
        }

        /// <summary>
        /// Takes effect on the Mix loop's next 10 ms pass. If called before Mix without a Reset, it
        /// makes that Mix end on its first pass.
        /// </summary>
        public void Abort()
        {
            mixabort = true;
            aborted = true;
        }

        #endregion

        #region SensorSampler
        /// <summary>
        /// All six read ClassGlobal.MixerSensor, not this class's MixerSensor field, and take
        /// AveragingTime as their sample count.
        /// </summary>
        private void CreateSensorSamplersAveraging()
        {
            SensorSampler = new ClassSensorSampler(ClassGlobal.MixerSensor, AveragingTime, SensorClass.Sensor.Mode.None);
            SensorSamplerModeF = new ClassSensorSampler(ClassGlobal.MixerSensor, AveragingTime, SensorClass.Sensor.Mode.F);
            SensorSamplerModeA = new ClassSensorSampler(ClassGlobal.MixerSensor, AveragingTime, SensorClass.Sensor.Mode.A);
            SensorSamplerModeV = new ClassSensorSampler(ClassGlobal.MixerSensor, AveragingTime, SensorClass.Sensor.Mode.V);
            SensorSamplerModeE = new ClassSensorSampler(ClassGlobal.MixerSensor, AveragingTime, SensorClass.Sensor.Mode.E);
            SensorSamplerModeI = new ClassSensorSampler(ClassGlobal.MixerSensor, AveragingTime, SensorClass.Sensor.Mode.I);
        }

        /// <summary>
        /// Same set as for averaging, plus AutoTrackDeviation. These samplers still only average
        /// until InitializeAutoTrack sets their auto-track flag.
        /// </summary>
        private void CreateSensorSamplersAutoTrack()
        {
            SensorSampler = new ClassSensorSampler(ClassGlobal.MixerSensor, AveragingTime, SensorClass.Sensor.Mode.None, AutoTrackDeviation);
            SensorSamplerModeF = new ClassSensorSampler(ClassGlobal.MixerSensor, AveragingTime, SensorClass.Sensor.Mode.F, AutoTrackDeviation);
            SensorSamplerModeA = new ClassSensorSampler(ClassGlobal.MixerSensor, AveragingTime, SensorClass.Sensor.Mode.A, AutoTrackDeviation);
            SensorSamplerModeV = new ClassSensorSampler(ClassGlobal.MixerSensor, AveragingTime, SensorClass.Sensor.Mode.V, AutoTrackDeviation);
            SensorSamplerModeE = new ClassSensorSampler(ClassGlobal.MixerSensor, AveragingTime, SensorClass.Sensor.Mode.E, AutoTrackDeviation);
            SensorSamplerModeI = new ClassSensorSampler(ClassGlobal.MixerSensor, AveragingTime, SensorClass.Sensor.Mode.I, AutoTrackDeviation);
        }

        private void ClearSensorSamplers()
        {
            SensorSampler.Clear();
            SensorSamplerModeF.Clear();
            SensorSamplerModeA.Clear();
            SensorSamplerModeV.Clear();
            SensorSamplerModeE.Clear();
            SensorSamplerModeI.Clear();
        }

        /// <summary>
        /// Each sampler creates its own two timers with this period, so the six run independently
        /// on thread-pool threads.
        /// </summary>
        private void StartSensorSamplers(int SampleInterval)
        {
            SensorSampler.Start(SampleInterval);
            SensorSamplerModeF.Start(SampleInterval);
            SensorSamplerModeA.Start(SampleInterval);
            SensorSamplerModeV.Start(SampleInterval);
            SensorSamplerModeE.Start(SampleInterval);
            SensorSamplerModeI.Start(SampleInterval);
        }

        private void StopSensorSamplers()
        {
            SensorSampler.Stop();
            SensorSamplerModeF.Stop();
            SensorSamplerModeA.Stop();
            SensorSamplerModeV.Stop();
            SensorSamplerModeE.Stop();
            SensorSamplerModeI.Stop();
        }

        /// <summary>
        /// Sets each sampler's auto-track flag, restores its full count and takes the latest global
        /// reading for its mode as the start value.
        /// </summary>
        private void InitializeSensorSamplerAutoTracks()
        {
            SensorSampler.InitializeAutoTrack();
            SensorSamplerModeF.InitializeAutoTrack();
            SensorSamplerModeA.InitializeAutoTrack();
            SensorSamplerModeV.InitializeAutoTrack();
            SensorSamplerModeE.InitializeAutoTrack();
            SensorSamplerModeI.InitializeAutoTrack();

        }


        /// <summary>
        /// Routing shared by the six selector methods below: a multi-mode or mode-restricted sensor
        /// uses the sampler for ControlMode, and any other sensor uses the unmoded sampler. Here an
        /// unlisted mode falls back to the unmoded sampler.
        /// </summary>
        private double GetAutotrackStartValue()
        {
            double returnvalue = 0;

            if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
            {
                switch (ControlMode)
                {
                    case SensorClass.Sensor.Mode.None:
                    default:
                        returnvalue = SensorSampler.AutoTrackStartValue;
                        break;

                    case SensorClass.Sensor.Mode.F:
                        returnvalue = SensorSamplerModeF.AutoTrackStartValue;
                        break;

                    case SensorClass.Sensor.Mode.A:
                        returnvalue = SensorSamplerModeA.AutoTrackStartValue;
                        break;

                    case SensorClass.Sensor.Mode.V:
                        returnvalue = SensorSamplerModeV.AutoTrackStartValue;
                        break;

                    case SensorClass.Sensor.Mode.E:
                        returnvalue = SensorSamplerModeE.AutoTrackStartValue;
                        break;

                    case SensorClass.Sensor.Mode.I:
                        returnvalue = SensorSamplerModeI.AutoTrackStartValue;
                        break;
                }
            }
            else
            {
                returnvalue = SensorSampler.AutoTrackStartValue;
            }


            return returnvalue;
        }

        /// <summary>
        /// Same routing and fallback as GetAutotrackStartValue, returning the selected sampler's
        /// range.
        /// </summary>
        private double GetRangeDouble()
        {
            double returnvalue = 0;

            if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
            {
                switch (ControlMode)
                {
                    case SensorClass.Sensor.Mode.None:
                    default:
                        returnvalue = SensorSampler.GetRangeDouble();
                        break;

                    case SensorClass.Sensor.Mode.F:
                        returnvalue = SensorSamplerModeF.GetRangeDouble();
                        break;

                    case SensorClass.Sensor.Mode.A:
                        returnvalue = SensorSamplerModeA.GetRangeDouble();
                        break;

                    case SensorClass.Sensor.Mode.V:
                        returnvalue = SensorSamplerModeV.GetRangeDouble();
                        break;

                    case SensorClass.Sensor.Mode.E:
                        returnvalue = SensorSamplerModeE.GetRangeDouble();
                        break;

                    case SensorClass.Sensor.Mode.I:
                        returnvalue = SensorSamplerModeI.GetRangeDouble();
                        break;
                }
            }
            else
            {
                returnvalue = SensorSampler.GetRangeDouble();
            }


            return returnvalue;
        }

        private double GetAverageDouble()
        {
            double returnvalue = 0;

            if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
            {
                switch (ControlMode)
                {
                    case SensorClass.Sensor.Mode.None:
                    default:
                        returnvalue = SensorSampler.GetAverageDouble();
                        break;

                    case SensorClass.Sensor.Mode.F:
                        returnvalue = SensorSamplerModeF.GetAverageDouble();
                        break;

                    case SensorClass.Sensor.Mode.A:
                        returnvalue = SensorSamplerModeA.GetAverageDouble();
                        break;

                    case SensorClass.Sensor.Mode.V:
                        returnvalue = SensorSamplerModeV.GetAverageDouble();
                        break;

                    case SensorClass.Sensor.Mode.E:
                        returnvalue = SensorSamplerModeE.GetAverageDouble();
                        break;

                    case SensorClass.Sensor.Mode.I:
                        returnvalue = SensorSamplerModeI.GetAverageDouble();
                        break;
                }
            }
            else
            {
                returnvalue = SensorSampler.GetAverageDouble();
            }

            return returnvalue;
        }

        /// <summary>
        /// Polled by MixingPhaseAutoTrack on every pass and once more after its loop.
        /// </summary>
        private bool GetAutoTrackSuccess()
        {
            bool returnvalue = false;

            if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
            {
                switch (ControlMode)
                {
                    case SensorClass.Sensor.Mode.None:
                    default:
                        returnvalue = SensorSampler.AutoTrackSuccess;
                        break;

                    case SensorClass.Sensor.Mode.F:
                        returnvalue = SensorSamplerModeF.AutoTrackSuccess;
                        break;

                    case SensorClass.Sensor.Mode.A:
                        returnvalue = SensorSamplerModeA.AutoTrackSuccess;
                        break;

                    case SensorClass.Sensor.Mode.V:
                        returnvalue = SensorSamplerModeV.AutoTrackSuccess;
                        break;

                    case SensorClass.Sensor.Mode.E:
                        returnvalue = SensorSamplerModeE.AutoTrackSuccess;
                        break;

                    case SensorClass.Sensor.Mode.I:
                        returnvalue = SensorSamplerModeI.AutoTrackSuccess;
                        break;
                }
            }
            else
            {
                returnvalue = SensorSampler.AutoTrackSuccess;
            }

            return returnvalue;
        }

        /// <summary>
        /// Unlike the four methods above, this switch has no default, so an unlisted ControlMode
        /// yields false.
        /// </summary>
        private bool GetIsAutoTracking()
        {
            bool returnvalue = false;

            if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
            {
                switch (ControlMode)
                {
                    case SensorClass.Sensor.Mode.None:
                        returnvalue = SensorSampler.IsAutoTracking;
                        break;

                    case SensorClass.Sensor.Mode.F:
                        returnvalue = SensorSamplerModeF.IsAutoTracking;
                        break;

                    case SensorClass.Sensor.Mode.A:
                        returnvalue = SensorSamplerModeA.IsAutoTracking;
                        break;

                    case SensorClass.Sensor.Mode.V:
                        returnvalue = SensorSamplerModeV.IsAutoTracking;
                        break;

                    case SensorClass.Sensor.Mode.E:
                        returnvalue = SensorSamplerModeE.IsAutoTracking;
                        break;

                    case SensorClass.Sensor.Mode.I:
                        returnvalue = SensorSamplerModeI.IsAutoTracking;
                        break;
                }
            }
            else
            {
                returnvalue = SensorSampler.IsAutoTracking;
            }

            return returnvalue;
        }

        /// <summary>
        /// Same routing with no default. MixingPhaseAutoTrack uses it to decide when to start or
        /// restart sampling.
        /// </summary>
        private bool GetIsRunning()
        {
            bool returnvalue = false;

            if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
            {
                switch (ControlMode)
                {
                    case SensorClass.Sensor.Mode.None:
                        returnvalue = SensorSampler.IsRunning;
                        break;

                    case SensorClass.Sensor.Mode.F:
                        returnvalue = SensorSamplerModeF.IsRunning;
                        break;

                    case SensorClass.Sensor.Mode.A:
                        returnvalue = SensorSamplerModeA.IsRunning;
                        break;

                    case SensorClass.Sensor.Mode.V:
                        returnvalue = SensorSamplerModeV.IsRunning;
                        break;

                    case SensorClass.Sensor.Mode.E:
                        returnvalue = SensorSamplerModeE.IsRunning;
                        break;

                    case SensorClass.Sensor.Mode.I:
                        returnvalue = SensorSamplerModeI.IsRunning;
                        break;
                }
            }
            else
            {
                returnvalue = SensorSampler.IsRunning;
            }

            return returnvalue;
        }

        /// <summary>
        /// No default here either, so an unlisted mode reports 0.
        /// </summary>
        private int GetSamplesRemaining()
        {
            int returnvalue = 0;

            if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
            {
                switch (ControlMode)
                {
                    case SensorClass.Sensor.Mode.None:
                        returnvalue = SensorSampler.SamplesRemaining;
                        break;

                    case SensorClass.Sensor.Mode.F:
                        returnvalue = SensorSamplerModeF.SamplesRemaining;
                        break;

                    case SensorClass.Sensor.Mode.A:
                        returnvalue = SensorSamplerModeA.SamplesRemaining;
                        break;

                    case SensorClass.Sensor.Mode.V:
                        returnvalue = SensorSamplerModeV.SamplesRemaining;
                        break;

                    case SensorClass.Sensor.Mode.E:
                        returnvalue = SensorSamplerModeE.SamplesRemaining;
                        break;

                    case SensorClass.Sensor.Mode.I:
                        returnvalue = SensorSamplerModeI.SamplesRemaining;
                        break;
                }
            }
            else
            {
                returnvalue = SensorSampler.SamplesRemaining;
            }

            return returnvalue;
        }
        #endregion

        #region Mixing Phase Handlers

        /// <summary>
        /// Builds fresh samplers, restarts the chronometer and waits; sampling begins only in the
        /// last AveragingTime seconds.
        /// </summary>
        private void MixingPhaseAverage()
        {
            //create new sensor sampler
            CreateSensorSamplersAveraging();

            PhaseMixTime.Reset();
            PhaseMixTime.Start();

            ClearSensorSamplers();

            currentmixtime = 0;

            // Example: with TotalMixTime 60 and AveragingTime 10, the samplers start once elapsed
            // passes 50 s and the loop exits at 60 s.
            while (PhaseMixTime.Elapsed.TotalSeconds < TotalMixTime)
            {
                Thread.Sleep(10);

                //start the averaging process
                if ((TotalMixTime - PhaseMixTime.Elapsed.TotalSeconds) < AveragingTime && SensorSampler.IsRunning == false && PhaseMixTime.IsOn == true)
                {
                    // The start test checks only the unmoded sampler's IsRunning. The IsOn check
                    // keeps a paused phase from restarting sampling.
                    StartSensorSamplers(SamplingTime);
                }

                currentmixtime = Convert.ToInt32(PhaseMixTime.Elapsed.TotalSeconds);

                //abort if necessary
                if (mixabort)
                {
                    StopSensorSamplers();
                    break;
                }
            }

            // Reached on timeout or abort. The sample lists stay filled, so MixValue and
            // MixDeviation can be read after Mix returns.
            StopSensorSamplers();
        }

        /// <summary>
        /// Unlike the averaging phase, the chronometer starts before the samplers are built and
        /// initialized.
        /// </summary>
        private void MixingPhaseAutoTrack()
        {
            PhaseMixTime.Reset();
            PhaseMixTime.Start();

            CreateSensorSamplersAutoTrack();
            // Takes start values straight away, so AutoTrackStartValue holds a reading during the
            // wait before sampling.
            InitializeSensorSamplerAutoTracks();
            ClearSensorSamplers();

            currentmixtime = 0;

            //must call sleep in autotrack since the counter is checking sampler and sampler's autotrack may not be initialized yet
            Thread.Sleep(10);

            // The loop allows up to twice TotalMixTime. With 60 s and AveragingTime 10, tracking
            // starts after 50 s and continues past 60 s, because the remaining time only becomes
            // more negative. It stops when the reading settles, on Abort, or at 120 s.
            while (PhaseMixTime.Elapsed.TotalSeconds < (TotalMixTime * 2))
            {
                Thread.Sleep(10);

                //autotrack process when max mix time is off
                if ((TotalMixTime - PhaseMixTime.Elapsed.TotalSeconds) < AveragingTime && GetIsRunning() == false && PhaseMixTime.IsOn == true)
                {
                    // Initializing before every start means a resumed phase tracks from a fresh
                    // start value with a full count.
                    InitializeSensorSamplerAutoTracks();                              //set autotrack flags to true

                    StartSensorSamplers(SamplingTime);
                }

                currentmixtime = Convert.ToInt32(PhaseMixTime.Elapsed.TotalSeconds);

                //break when autotrack is successful or abort has been pushed
                if (GetAutoTrackSuccess() || mixabort)
                {
                    break;
                }
            }

            // True whenever tracking did not succeed, which includes an Abort before success.
            if (!GetAutoTrackSuccess())
            {
                maxmixtimereached = true;
            }
            else
            {
                maxmixtimereached = false;
            }

            //stop sensors
            StopSensorSamplers();
        }

        #endregion

        #endregion
    }
}
