/*
 * Samples the global sensor's latest unscaled reading for one mode on two thread-pool timers and
 * feeds the samples to the inherited list averager. One timer adds a sample each interval. The
 * other runs 5 ms behind, counts down a sample budget and stops both timers when the budget runs
 * out. In auto-track mode the countdown restarts whenever a reading moves more than
 * AutoTrackDeviation from the start value, and running out marks success. Tracking applies only
 * after InitializeAutoTrack, which must come before Start for tracking to begin.
 */
using System;
using System.Threading;
using System.Collections.Generic;

using HydroLinkProtocol;

namespace Hydro_Control_VI.Classes
{
    public class ClassSensorSampler : ClassListAverager
    {

        #region Private Members

        private TimerCallback SampleTimerCallback;
        private System.Threading.Timer SampleTimer;
        private System.Threading.Timer SampleTimeCheck;

        /// <summary>
        /// Reference reading for auto-track; any reading outside the band replaces it.
        /// </summary>
        private double autotrackstartvalue;

        private SensorClass.Sensor MixerSensor;
        private int interval;
        private bool isrunning;
        private bool isautotracking;
        private bool autotracksuccess;
        /// <summary>
        /// Drops once per check, and the sampler stops when it goes below zero, so a count of N
        /// stops on check N+1.
        /// </summary>
        private int samplesremaining;
        /// <summary>
        /// The count the countdown is restored to; Initialize copies it from TotalSamplingTime.
        /// </summary>
        private int samplingtime;
        private bool autotrack;

        #endregion
        #region Public Properties

        /// <summary>
        /// Writable only while stopped. InitializeAutoTrack sets the field directly and skips this
        /// check.
        /// </summary>
        public bool AutoTrack
        {
            get { return autotrack; }
            set
            {
                if (!IsRunning)
                {
                    autotrack = value;
                }
                else
                {
                    throw new InvalidOperationException("Cannot set autotrack whilst sample timer is running");
                }
            }
        }

        public double AutoTrackDeviation { get; set; }

        public double AutoTrackStartValue
        {
            get { return autotrackstartvalue; }
        }
        public bool IsAutoTracking
        {
            get { return isautotracking; }
        }
        public bool AutoTrackSuccess
        {
            get { return autotracksuccess; }
        }

        public int SamplesRemaining
        {
            get { return samplesremaining; }
        }

        /// <summary>
        /// A sample count, not a time in ms; the sample period is the interval passed to Start.
        /// </summary>
        public int SamplingTime
        {
            get { return samplingtime; }
            set
            {
                if (!IsRunning)
                {
                    samplingtime = value;
                }
                else
                {
                    throw new InvalidOperationException("Cannot set sampling time whilst sample timer is running");
                }
            }
        }

        public bool IsRunning
        {
            get { return isrunning; }
        }

        public int Interval
        {
            get { return interval; }
        }

        //used for autotrack
        public SensorClass.Sensor.Mode ModeType { get; set; }


        #endregion
        #region Constructors

        /// <summary>
        /// Leaves the sensor, list and timers unset; only Initialize fills them.
        /// </summary>
        public ClassSensorSampler()
        {

        }

        //for averaging
        public ClassSensorSampler(SensorClass.Sensor MixerSensorToSample, int TotalSamplingTime, SensorClass.Sensor.Mode ModeType)
        {
            Initialize(MixerSensorToSample, TotalSamplingTime, ModeType);
        }

        //for autotrack
        public ClassSensorSampler(SensorClass.Sensor MixerSensorToSample, int TotalSamplingTime, SensorClass.Sensor.Mode ModeType, double AllowableDeviation)
        {
            Initialize(MixerSensorToSample, TotalSamplingTime, ModeType);

            // Set after Initialize because Initialize zeroes AutoTrackDeviation.
            AutoTrackDeviation = AllowableDeviation;
            autotracksuccess = false;
        }

        /// <summary>
        /// Leaves the auto-track flag alone, so a sampler keeps averaging until InitializeAutoTrack
        /// or the AutoTrack setter turns tracking on.
        /// </summary>
        void Initialize(SensorClass.Sensor MixerSensorToSample, int TotalSamplingTime, SensorClass.Sensor.Mode ModeType)
        {
            SampleTimerCallback = new TimerCallback(Add);

            MixerSensor = MixerSensorToSample;
            SampleList = new List<double>();

            samplesremaining = TotalSamplingTime;
            SamplingTime = TotalSamplingTime;

            isrunning = false;
            isautotracking = false;

            AutoTrackDeviation = 0;
            autotracksuccess = false;

            this.ModeType = ModeType;
        }

        #endregion
        #region Methods

        #region Controllers

        //start
        public void Start(int SampleInterval)
        {
            interval = SampleInterval;

            // Due time 0 takes a sample at once, and the check timer is offset by 5 ms so each
            // check follows its sample.
            SampleTimer = new System.Threading.Timer(new TimerCallback(Add), null, 0, SampleInterval);
            SampleTimeCheck = new System.Threading.Timer(new TimerCallback(CheckSample), null, 5, SampleInterval);

            isrunning = true;

            // isautotracking only shows whether tracking was on when Start ran.
            if (AutoTrack)
            {
                isautotracking = true;
            }
        }

        /// <summary>
        /// Example: if the latest global reading is 20.0, later checks compare against 20.0 and the
        /// count starts full.
        /// </summary>
        public void InitializeAutoTrack()
        {
            autotrack = true;
            samplesremaining = SamplingTime;

            autotrackstartvalue = GetUnscaledValue();
        }

        /// <summary>
        /// Timers are disposed but samples are kept for the averager's results; the null checks
        /// cover a stop before any start.
        /// </summary>
        public void Stop()
        {
            if (SampleTimer != null)
            {
                SampleTimer.Dispose();
            }

            if (SampleTimeCheck != null)
            {
                SampleTimeCheck.Dispose();
            }

            isautotracking = false;

            isrunning = false;
        }

        public void Reset()
        {
            Stop();

            // Stop runs first so the SamplingTime setter inside Initialize does not throw.
            // Initialize then gives an empty list and the full count.
            Initialize(MixerSensor, samplingtime, ModeType);
        }

        #endregion

        /// <summary>
        /// Picks the ClassGlobal value for this sampler's mode. On a sensor that is neither
        /// multi-mode nor mode-restricted, only mode None reads the live value and other modes get
        /// 0.
        /// </summary>
        private double GetUnscaledValue()
        {
            double returnvalue = -99;

            if (ClassGlobal.MixerSensor.IsMultiMode || ClassGlobal.MixerSensor.IsModeRestricted)
            {
                switch (ModeType)
                {
                    case SensorClass.Sensor.Mode.None:
                    default:
                        returnvalue = ClassGlobal.LastSuccessfulUnscaled;
                        break;

                    case SensorClass.Sensor.Mode.F:
                        returnvalue = ClassGlobal.LastSuccessfulUnscaledModeF;
                        break;

                    case SensorClass.Sensor.Mode.A:
                        returnvalue = ClassGlobal.LastSuccessfulUnscaledModeA;
                        break;

                    case SensorClass.Sensor.Mode.V:
                        returnvalue = ClassGlobal.LastSuccessfulUnscaledModeV;
                        break;

                    case SensorClass.Sensor.Mode.E:
                        returnvalue = ClassGlobal.LastSuccessfulUnscaledModeE;
                        break;

                    case SensorClass.Sensor.Mode.I:
                        returnvalue = ClassGlobal.LastSuccessfulUnscaledModeI;
                        break;

                }
            }
            else
            {
                if (ModeType == SensorClass.Sensor.Mode.None)
                {
                    returnvalue = ClassGlobal.LastSuccessfulUnscaled;
                }
                else
                {
                    return 0;
                }
            }

            return returnvalue;
        }

        //add new unscaled sample
        private void Add(Object EventState)
        {
            double tempvalue = GetUnscaledValue();

            //if reply was still valid
            if (tempvalue != -99)
            {
                AddSample(tempvalue);
            }
        }

        //check autotrack
        private void CheckSample(Object EventState)
        {
            // Example with deviation 0.5 and start 20.0: a reading of 20.3 counts down, while 20.8
            // restores the full count and moves the start to 20.8. Success therefore needs count
            // plus one consecutive in-band checks.
            double tempvalue = GetUnscaledValue();

            //autotracking
            if (AutoTrack)
            {
                //autotrack deviation exceeded
                if (Math.Abs(tempvalue - AutoTrackStartValue) > AutoTrackDeviation)
                {
                    samplesremaining = SamplingTime;
                    autotrackstartvalue = tempvalue;
                }
                else
                {
                    samplesremaining--;

                    if (samplesremaining < 0)
                    {
                        Stop();
                        // Success stays set until Initialize runs again.
                        autotracksuccess = true;
                    }
                }
            }
            //averaging
            else
            {
                // Averaging ignores the reading and only counts checks, so a count of 10 stops on
                // the 11th check.
                samplesremaining--;

                if (samplesremaining < 0)
                {
                    Stop();
                }
            }
        }


        #endregion
    }
}
