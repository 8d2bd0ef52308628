/*
 * Runs queued sensor requests one at a time on a BackgroundWorker and copies each result into a
 * cached field. It also provides calibration coefficient A, B and C accessors that either talk to
 * the sensor directly or add a request to that queue. The queued overloads build a SensorUpdate
 * and append it to taskqueue. TaskHandler_DoWork takes the head entry, sends it when the shared
 * channel is free, and copies its ReturnValue into the matching field and into SensorValueUpdated;
 * a write the sensor rejects is dropped there instead.
 * TaskHandler_RunWorkerCompleted then removes the head, passes SensorValueUpdated to
 * ThisTaskFinished and restarts the worker while running is set. The direct overloads block on the
 * link and update their cached coefficient only after a read returns or a write reports zero.
 */
using System;
using System.IO.Ports;
using System.Reflection;
using HydroLinkProtocol;
using System.ComponentModel;

namespace SensorClass
{
    public partial class Sensor

    {
        /// <summary>
        /// Runs on the worker thread and handles at most one task per pass, always the head of
        /// taskqueue and never a later entry. It dispatches on MessageTyperequired and sets
        /// sensorcommandsent only in a branch that found the channel free; that flag is what tells
        /// the completion handler to dequeue. When hydrolinkcomms reports the channel busy, nothing
        /// is sent and the head task stays queued for the next pass.
        /// </summary>
        void TaskHandler_DoWork(object sender, DoWorkEventArgs e)
        {
            // Every exception in the dispatch or caching steps ends in the empty catch below, so
            // the pass completes without an error and the completion handler still runs. Whatever
            // was set before the throw, such as sensorcommandsent or a cached field, is kept.
            try
            {
                // An empty queue makes this pass do nothing. While running is set, the completion
                // handler then starts the next pass straight away, so the worker keeps cycling
                // even with no work.
                if (taskqueue.Count > 0)
                {
                    // Holds the raw result of the sensor call; only the READ branch copies it back
                    // into the task.
                    object dummyvalue = null;
                    // Each branch first checks ChannelBusy and skips its exchange while it is set,
                    // so a second exchange is not started on the shared link from here.
                    switch (taskqueue[0].MessageTyperequired)
                    {
                        case HydroLink.MessageType.READ:
                            if (!hydrolinkcomms.ChannelBusy)
                            {
                                // The runtime type of the seeded ReturnValue, not the parameter,
                                // chooses the reader. ReadCalibrationCoefficientA(true) queues a
                                // boxed 0.0, so Name is "Double" and ReadSensorDouble(1) is
                                // called; a boxed int gives "Int32". A null ReturnValue throws
                                // NullReferenceException here, which the outer catch swallows with
                                // sensorcommandsent still false, so the task stays at the head.
                                switch (taskqueue[0].ReturnValue.GetType().Name)
                                {
                                    // Double reads go through ReadSensorDouble with the task's own
                                    // ParamNumber, for example 1 for CALIBCOEFFA or 2 for
                                    // CALIBCOEFFB.
                                    case "Double":
                                        dummyvalue = this.ReadSensorDouble(taskqueue[0].ParamNumber);
                                        // Copies the head entry into a local, sets ReturnValue and
                                        // stores the local back. Through this copy-modify-store
                                        // step the queued entry itself carries the read result
                                        // into the caching switch below.
                                        SensorUpdate temptaskread = taskqueue[0];
                                        temptaskread.ReturnValue = dummyvalue;
                                        taskqueue[0] = temptaskread;
                                        break;

                                    case "Int16":
                                    case "Int32":
                                    case "Int":
                                        // Int16 and Int32 seeds both use ReadSensorInt. The boxed
                                        // result replaces the seed, so the cached value's type
                                        // comes from ReadSensorInt rather than from the seed.
                                        dummyvalue = this.ReadSensorInt(taskqueue[0].ParamNumber);
                                        SensorUpdate temptaskint = taskqueue[0];
                                        temptaskint.ReturnValue = dummyvalue;
                                        taskqueue[0] = temptaskint;
                                        break;

                                    case "String":
                                        // A queued string read is seeded with a string, and the
                                        // string read from the sensor replaces it.
                                        dummyvalue = this.ReadSensorString(taskqueue[0].ParamNumber);
                                        SensorUpdate temptaskstring = taskqueue[0];
                                        temptaskstring.ReturnValue = dummyvalue;
                                        taskqueue[0] = temptaskstring;
                                        break;
                                }

                                // Set after the type switch whichever case matched. A ReturnValue
                                // of a type with no case, for example a bool, sends nothing here
                                // yet still marks the task as sent, and its seed value passes to
                                // the cache unchanged.
                                sensorcommandsent = true;
                            }
                            break;

                        case HydroLink.MessageType.PRIVATEREAD:

                            if (!hydrolinkcomms.ChannelBusy)
                            {
                                // PRIVATEREAD uses ReturnValue as an input: a non-empty string
                                // becomes PrivateSensor's second argument, and an empty one
                                // selects the single-argument call. ReturnValue must be a string
                                // or null for this cast. The result in dummyvalue is not copied
                                // into the task, so the caching switch sees the text that was
                                // queued.
                                if ((string)taskqueue[0].ReturnValue != "")
                                    dummyvalue = this.PrivateSensor(taskqueue[0].ParamNumber, (string)taskqueue[0].ReturnValue);
                                else
                                    dummyvalue = this.PrivateSensor(taskqueue[0].ParamNumber);
                                sensorcommandsent = true;
                            }
                            break;

                        case HydroLink.MessageType.ACTION:
                            if (!hydrolinkcomms.ChannelBusy)
                            {
                                // An ACTION sends the parameter number, with ReturnValue as its
                                // text when that is not empty, as PRIVATEREAD does; ReturnValue is
                                // left as queued.
                                if ((string)taskqueue[0].ReturnValue != "")
                                    dummyvalue = this.ActionToSensor(taskqueue[0].ParamNumber, (string)taskqueue[0].ReturnValue);
                                else
                                    dummyvalue = this.ActionToSensor(taskqueue[0].ParamNumber);
                                sensorcommandsent = true;
                            }
                            break;

                        case HydroLink.MessageType.WRITE:
                            if (!hydrolinkcomms.ChannelBusy)
                            {
                                // For writes, the boxed type of ReturnValue picks the
                                // WriteToSensor overload, and that same value later goes into the
                                // cache. WriteCalibrationCoefficientA(2.5, true) queues a boxed
                                // 2.5, so WriteToSensor(1, 2.5) runs and calibcoeffAMode becomes
                                // 2.5. A write the sensor rejects is taken off the queue here and
                                // neither cached nor reported.
                                switch (taskqueue[0].ReturnValue.GetType().Name)
                                {
                                    case "Double":
                                        dummyvalue = this.WriteToSensor(taskqueue[0].ParamNumber, (double)taskqueue[0].ReturnValue);
                                        break;

                                    case "Int16":
                                    case "Int32":
                                    case "Int":
                                        dummyvalue = this.WriteToSensor(taskqueue[0].ParamNumber, (int)taskqueue[0].ReturnValue);
                                        break;

                                    case "String":
                                        dummyvalue = this.WriteToSensor(taskqueue[0].ParamNumber, (string)taskqueue[0].ReturnValue);
                                        break;
                                }
                                if (dummyvalue is HS_STATUS && (HS_STATUS)dummyvalue != HS_STATUS.HS_SUCCESS)
                                    taskqueue.RemoveAt(0);
                                else
                                    sensorcommandsent = true;
                            }
                            break;
                    }
                    // Copies the head task's ReturnValue into the cached field for its
                    // SendParameter, and copies the whole task into SensorValueUpdated for the
                    // completion handler. This switch runs only when the task was sent; when the
                    // channel was busy the cache keeps its value and the task stays queued to be
                    // tried again. A SendParameter with no case here leaves both the cache and
                    // SensorValueUpdated untouched.
                    if (sensorcommandsent)
                    switch (taskqueue[0].SendParameter)
                    {
                        case Parameter.CALIBCOEFFA:
                                // Each case unboxes to one fixed type, so the queued ReturnValue
                                // must already be boxed as that type. A boxed int for CALIBCOEFFA
                                // throws InvalidCastException; the catch swallows it before
                                // SensorValueUpdated is assigned, so that field still holds the
                                // previous task.
                                calibcoeffAMode = (double)taskqueue[0].ReturnValue;
                                SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.CALIBCOEFFB:
                                calibcoeffBMode = (double)taskqueue[0].ReturnValue;
                                SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.CALIBCOEFFC:
                                calibcoeffCMode = (double)taskqueue[0].ReturnValue;
                                SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.CALIBSSD:
                            calibssd = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.BRIXCOEFFA:
                            brixcoeffA = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.BRIXCOEFFB:
                            brixcoeffB = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.BRIXCOEFFC:
                            brixcoeffC = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.BRIXCOEFFD:
                            brixcoeffD = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // Configuration selectors such as this one are unboxed as int, so their
                        // queued seed must be a boxed Int32, not a double.
                        case Parameter.CONFIGOUTPUTTYPE:
                            configoutputtype= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.OUTPUTVARIABLE:
                            outputvariable= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.OUTPUT2VARIABLE:
                            output2variable = (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.OUTPUTLOWMOISTURE:
                            outputlowmoisture = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.OUTPUTHIGHMOISTURE:
                            outputhighmoisture = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.INPUTUSE:
                            inputuse = (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.IO2USE:
                            io2use = (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // Calibration frequencies, amplitudes, temperature offsets and their
                        // coefficients below are all cached as doubles.
                        case Parameter.FREQUENCYWATERCAL:
                            frequencywatercal = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FREQUENCYAIRCAL:
                            frequencyaircal = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.AMPLITUDEWATERCAL:
                            amplitudewatercal = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.AMPLITUDEAIRCAL:
                            amplitudeaircal = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.ELECTEMPOFFSET:
                            electempoffset = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.RESTEMPOFFSET:
                            restempoffset = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.MATERIALTEMPOFFSET:
                            materialtempoffset= (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.ELECFREQCOEFF:
                            elecfreqcoeff = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.RESFREQCOEFF:
                            resfreqcoeff = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.MATERIALFREQCOEFF:
                            matfreqcoeff= (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.ELECAMPCOEFF:
                            elecampcoeff = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.RESAMPCOEFF:
                            resampcoeff = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.MATAMPCOEFF:
                            matampcoeff = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.AVHOLDDELAY:
                            avholddelay= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // SMOOTHTIME and AVHOLDDELAY are held as int, while AUTOTRACKTIME below is
                        // a double; a task for each must be seeded with the matching type.
                        case Parameter.SMOOTHTIME:
                            smoothtime= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // MIXERMASK is one of the few settings cached as a string.
                        case Parameter.MIXERMASK:
                            mixermask= (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.SLEWPOS:
                            slewpos= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.SLEWNEG:
                            slewneg= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.AUTOTRACKTIME:
                            autotracktime= (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.AUTOTRACKDEVIATIONTHRESHOLD:
                            autotrackdeviationthreshold = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.AVERAGEINCLUDELOW:
                            averageincludelow= (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.AVERAGEINCLUDEHIGH:
                            averageincludehigh = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.UNSCALEDINCLUDELOW:
                            unscaledincludelow = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.UNSCALEDINCLUDEHIGH:
                            unscaledincludehigh= (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // DAC and digital I/O readings are cached as ints.
                        case Parameter.DACVCO:
                            dacvco = (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.DACLOOP1:
                            dacloop1= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.DACLOOP2:
                            dacloop2= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.DIGITALINPUT:
                            digitalinput = (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.DIGITALIO2:
                            digitalio2= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // The identifier is kept as the string taken from the task.
                        case Parameter.ID:
                            id = (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.CORRUPTCOUNT:
                            corruptcount = (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.UNSCALEDTYPE:
                            unscaledtype= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.RAWUNSCALED2:
                            rawunscaled2 = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FILTEREDUNSCALED2:
                            filteredunscaled2 = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.UNSCALEDTYPE2:
                            unscaledtype2 = (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FIRMWAREVERSION:
                            firmwareversion = (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FIRMWARECHECKSUM:
                            firmwarechecksum = (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // Measured values from here on are cached as doubles, replacing the
                        // previous reading each time a task for them completes.
                        case Parameter.RAWMOISTURE:
                            rawmoisture = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FILTEREDMOISTURE:
                            filteredmoisture= (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.AVERAGEMOISTURE:
                            averagemoisture= (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.RAWUNSCALED:
                            rawunscaled= (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FILTEREDUNSCALED:
                            filteredunscaled = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.AVERAGEUNSCALED:
                            averageunscaled = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.BRIX:
                            brix = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.STRAIN:
                            strain = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.CONFIGORBARMTYPE:
                            configorbarmtype= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.ELECTEMP:
                            electemp = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.RESTEMP:
                            restemp = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.MATTEMP:
                            mattemp = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.AVERAGINGSTATUS:
                            averagingstatus= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // SENSORSTATUS is cached as a string, while AVERAGINGSTATUS above is an
                        // int.
                        case Parameter.SENSORSTATUS:
                            sensorstatus = (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.REMOTELOOP:
                            remoteloop = (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.AUTOTRACKVALUE:
                            autotrackvalue= (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.AUTOTRACKDEVIATION:
                            autotrackdeviation= (double)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // LOGDATA is held as a string, unlike the DATALOG buffers further down,
                        // which are byte arrays.
                        case Parameter.LOGDATA:
                            logdata= (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.DSPTYPE:
                            dsptype= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.PRODUCTTYPE:
                            producttype = (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FASTTRENDRAWUNSCALED:
                            fasttrendrawunscaled = (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // Trend buffers are unboxed as byte[] and the field takes the same array
                        // reference the task holds; a null ReturnValue is stored as null.
                        case Parameter.FASTTRENDRAWMOISTURE:
                            fasttrendrawmoisture = (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FASTTRENDSMOOTHUNSCALED:
                            fasttrendsmoothunscaled = (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FASTTRENDSMOOTHMOISTURE:
                            fasttrendsmoothmoisture = (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FASTTRENDAVERAGEUNSCALED:
                            fasttrendaverageunscaled = (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FASTTRENDAVERAGEMOISTURE:
                            fasttrendaveragemoisture = (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.SLOWTRENDRAWUNSCALED:
                            slowtrendrawunscaled = (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.SLOWTRENDRAWMOISTURE:
                            slowtrendrawmoisture = (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.SLOWTRENDSMOOTHUNSCALED:
                            slowtrendsmoothunscaled = (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.SLOWTRENDSMOOTHMOISTURE:
                            slowtrendsmoothmoisture= (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.SLOWTRENDAVERAGEUNSCALED:
                            slowtrendaverageunscaled= (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.SLOWTRENDAVERAGEMOISTURE:
                            slowtrendaveragemoisture= (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.MIXERTRENDRAWMOISTURE:
                            mixertrendrawmoisture= (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FASTTRENDRAWUNSCALED2:
                            fasttrendrawunscaled2= (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.FASTTRENDSMOOTHUNSCALED2:
                            fasttrendsmoothunscaled2= (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // Data-log buffers follow the same byte[] rule as the trend buffers.
                        case Parameter.DATALOG:
                            datalog= (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.DATALOGEXTENDED:
                            datalogextended= (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.DATALOGDOUBLEEXTENDED:
                            datalogdoubleextended = (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.DATALOGMULTIPLE:
                            datalogmultiple = (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.DATALOGMULTIPLE2:
                            datalogmultiple2= (byte[])taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // CONFIGOUTPUTVARIABLE and CONFIGOUTPUTVARIABLE2 refresh the same
                        // outputvariable and output2variable fields as OUTPUTVARIABLE and
                        // OUTPUT2VARIABLE, so a task for either parameter updates one cache.
                        case Parameter.CONFIGOUTPUTVARIABLE:
                            outputvariable= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.CONFIGOUTPUTVARIABLE2:
                            output2variable= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // Calibration status, loopback, resonator, signal, temperature and
                        // hardware reports below are all cached as strings.
                        case Parameter.CALIBRATESTATUS:
                            calibratestatus= (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // The queued text is "<id> <address>", and the sensor takes the new
                        // address only after a "!" reply, as in ActionUpdateAddress.
                        case Parameter.CHANGEADDRESS:
                            string addresscommand = (string)taskqueue[0].ReturnValue;
                            if ((string)dummyvalue == "!")
                                sensoraddress = Convert.ToInt32(addresscommand.Substring(addresscommand.LastIndexOf(' ') + 1));
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.LOOPBACK:
                            loopback = (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.RESONATORGRAPH:
                            resonatorgraph= (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.RESONATORPARAMETERS:
                            resonatorparameters= (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.SIGNALPARAMETERS:
                            signalparameters= (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.MINMAXTEMP:
                            minmaxtemp= (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.HARDWARESTATUS:
                            hardwarestatus = (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        case Parameter.BINARYPARAMETERS:
                            binaryparameters= (string)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // HARDWAREDIAGNOSTIC is the only case unboxed as bool, so its task's
                        // ReturnValue must be a boxed Boolean.
                        case Parameter.HARDWAREDIAGNOSTIC:
                            hardwarediagnostic= (bool)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                        // SETPRODUCTTYPE refreshes the same producttype cache as PRODUCTTYPE.
                        case Parameter.SETPRODUCTTYPE:
                            producttype= (int)taskqueue[0].ReturnValue;
                            SensorValueUpdated = taskqueue[0];
                            break;
                    }
                }
            }

            catch { }
        }

        /// <summary>
        /// Runs after each DoWork pass, dequeues the finished task and starts the next pass. The
        /// head is removed whenever a command was sent, and the result is passed on when a
        /// subscriber is attached. Restarting from here while running is set keeps the queue
        /// draining, one task per pass.
        /// </summary>
        void TaskHandler_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           try
            {
                // A pass that found the channel busy leaves the task at the head.
                if (sensorcommandsent)
               {
                        // The task is removed before the callback, so a handler that looks at
                        // taskqueue no longer finds it there. SensorValueUpdated was assigned a
                        // copy of the struct, so the result still reaches the handler after the
                        // removal.
                        taskqueue.RemoveAt(0);
                        // Passed by ref, so the handler can change SensorValueUpdated. An
                        // exception from the handler is dropped, like every other exception
                        // here, so the flag reset and the restart below still run.
                        try
                        {
                            if (ThisTaskFinished != null)
                                ThisTaskFinished(ref SensorValueUpdated);
                        }
                        catch { }
                        // Cleared after the callback so the next pass starts with no send
                        // recorded.
                        sensorcommandsent = false;
               }
               if (running)
               {           
                   // Each pass is started from the end of the previous one, so under this loop
                   // only one pass runs at a time.
                   TaskHandler.RunWorkerAsync();
               }
           }
           catch { }
        }

        /// <summary>
        /// Blocking read of parameter 1 over the link; the value is cached in calibcoeffAMode
        /// before it is returned.
        /// </summary>
        public double ReadCalibrationCoefficientA()
        {
            calibcoeffAMode = this.ReadSensorDouble(1);
            return calibcoeffAMode;
        }

        /// <summary>
        /// With AddToQueue false this is the blocking read. Otherwise it queues a READ of parameter
        /// 1 and returns 0.0 at once; the real value arrives later in calibcoeffAMode and through
        /// ThisTaskFinished with SendParameter CALIBCOEFFA. The seed must be a boxed double,
        /// because TaskHandler_DoWork picks ReadSensorDouble from its runtime type.
        /// </summary>
        public double ReadCalibrationCoefficientA(bool AddToQueue)
        {
            if (!AddToQueue)
                return this.ReadCalibrationCoefficientA();

            // All four fields are assigned before Add; the struct local is built field by field
            // without a constructor call, so leaving one field out would not compile.
            SensorUpdate temptask;
            temptask.MessageTyperequired = HydroLink.MessageType.READ;
            temptask.ReturnValue = 0.0;
            temptask.SendParameter = Parameter.CALIBCOEFFA;
            temptask.ParamNumber = 1;
            taskqueue.Add(temptask);
            return 0.0;
        }

        /// <summary>
        /// Reads parameter 1 for a given mode and table, with TableNumber defaulting to 0, and
        /// returns the value after caching it.
        /// </summary>
        public double ReadCalibrationCoefficientA(Sensor.Mode ModeRequired, int TableNumber = 0)
        {
            double returnvalue;
            returnvalue = this.ReadSensorDouble(1, ModeRequired, TableNumber);
            // The target field name is calibcoeffAMode joined to the trimmed mode string. GetField
            // returns null when no such instance field exists, and SetValue then throws
            // NullReferenceException after the sensor has already been read. The field must be a
            // double for SetValue to accept the boxed result.
            this.GetType().GetField("calibcoeffAMode" + GetModeString(ModeRequired).Trim(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(this, returnvalue);
            return returnvalue;
        }

        /// <summary>
        /// Blocking write of parameter 1. A zero from WriteToSensor counts as success, and only
        /// then is calibcoeffAMode updated, so a failed write leaves the cache at its last value. A
        /// call with a single double binds here rather than to the optional-parameter overload
        /// below, because C# prefers the candidate that needs no defaults.
        /// </summary>
        public HS_STATUS WriteCalibrationCoefficientA(double Number)
        {
            if (WriteToSensor(1, Number) == 0)
            {
                calibcoeffAMode = Number;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Writes parameter 1 to a chosen table and mode. WriteCalibrationCoefficientA(1.5, 2)
        /// binds here with TableNumber 2 and Mode.Standard, while WriteCalibrationCoefficientA(1.5,
        /// true) binds to the queued overload. On a zero result the value goes through reflection
        /// into the mode-suffixed field, with the same null-field rule as the mode read.
        /// </summary>
        public HS_STATUS WriteCalibrationCoefficientA(double Number, int TableNumber = 0, Sensor.Mode ModeToWrite = Sensor.Mode.Standard)
        {
            if (WriteToSensor(1, TableNumber, Number, ModeToWrite) == 0)
            {
                this.GetType().GetField("calibcoeffAMode" + GetModeString(ModeToWrite).Trim(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(this, Number);
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }
        
        /// <summary>
        /// Queued write: returns HS_SUCCESS as soon as the task is added, which shows only that it
        /// was queued, not that the sensor took it. The boxed double in ReturnValue both selects
        /// WriteToSensor's double overload and becomes the value TaskHandler_DoWork later caches in
        /// calibcoeffAMode.
        /// </summary>
        public HS_STATUS WriteCalibrationCoefficientA(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
                return this.WriteCalibrationCoefficientA(Number);

            SensorUpdate temptask;
            temptask.MessageTyperequired = HydroLink.MessageType.WRITE;
            temptask.ReturnValue = Number;
            temptask.SendParameter = Parameter.CALIBCOEFFA;
            temptask.ParamNumber = 1;
            taskqueue.Add(temptask);
            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Blocking read of parameter 2, cached in calibcoeffBMode before it is returned.
        /// </summary>
        public double ReadCalibrationCoefficientB()
        {
            calibcoeffBMode = this.ReadSensorDouble(2);
            return calibcoeffBMode;
        }

        /// <summary>
        /// Mode-aware read of parameter 2. The target field is calibcoeffBMode plus the trimmed
        /// mode string, so each mode used needs a matching double field, or SetValue fails after
        /// the read.
        /// </summary>
        public double ReadCalibrationCoefficientB(Sensor.Mode ModeRequired, int TableNumber = 0)
        {
            double returnvalue;
            returnvalue = this.ReadSensorDouble(2, ModeRequired, TableNumber);
            this.GetType().GetField("calibcoeffBMode" + GetModeString(ModeRequired).Trim(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(this, returnvalue);
            return returnvalue;
        }

        /// <summary>
        /// Queues parameter 2 with a boxed double seed. The 0.0 return is a placeholder; the value
        /// reaches callers through ThisTaskFinished with SendParameter CALIBCOEFFB.
        /// </summary>
        public double ReadCalibrationCoefficientB(bool AddToQueue)
        {
            if (!AddToQueue)
                return this.ReadCalibrationCoefficientB();

            SensorUpdate temptask;
            temptask.MessageTyperequired = HydroLink.MessageType.READ;
            temptask.ReturnValue = 0.0;
            temptask.SendParameter = Parameter.CALIBCOEFFB;
            temptask.ParamNumber = 2;
            taskqueue.Add(temptask);
            return 0.0;
        }

        /// <summary>
        /// A zero result from WriteToSensor is success, and calibcoeffBMode changes only then.
        /// </summary>
        public HS_STATUS WriteCalibrationCoefficientB(double Number)
        {
            if (WriteToSensor(2, Number) == 0)
            {
                calibcoeffBMode = Number;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Queued form of the write above. HS_SUCCESS reports only that the task was queued, and
        /// the written number is what later lands in calibcoeffBMode.
        /// </summary>
        public HS_STATUS WriteCalibrationCoefficientB(double Number, bool AddToQueue)
        {
            if (!AddToQueue)
                return this.WriteCalibrationCoefficientB(Number);

            SensorUpdate temptask;
            temptask.MessageTyperequired = HydroLink.MessageType.WRITE;
            temptask.ReturnValue = Number;
            temptask.SendParameter = Parameter.CALIBCOEFFB;
            temptask.ParamNumber = 2;
            taskqueue.Add(temptask);
            return HS_STATUS.HS_SUCCESS;
        }

        /// <summary>
        /// Table- and mode-aware write of parameter 2. A call such as
        /// WriteCalibrationCoefficientB(0.8, 1) binds here, while (0.8, false) binds to the bool
        /// overload and writes at once through the single-argument form.
        /// </summary>
        public HS_STATUS WriteCalibrationCoefficientB(double Number, int TableNumber = 0, Sensor.Mode ModeToWrite = Sensor.Mode.Standard)
        {
            if (WriteToSensor(2, TableNumber, Number, ModeToWrite) == 0)
            {
                this.GetType().GetField("calibcoeffBMode" + GetModeString(ModeToWrite).Trim(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(this, Number);
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }

        /// <summary>
        /// Blocking read of parameter 3, cached in calibcoeffCMode before it is returned.
        /// </summary>
        public double ReadCalibrationCoefficientC()
        {
            calibcoeffCMode = this.ReadSensorDouble(3);
            return calibcoeffCMode;
        }

        /// <summary>
        /// Queued read of parameter 3, matched to CALIBCOEFFC in the caching switch of
        /// TaskHandler_DoWork.
        /// </summary>
        public double ReadCalibrationCoefficientC(bool AddToQueue)
        {
            if (!AddToQueue)
                return this.ReadCalibrationCoefficientC();

            SensorUpdate temptask;
            temptask.MessageTyperequired = HydroLink.MessageType.READ;
            temptask.ReturnValue = 0.0;
            temptask.SendParameter = Parameter.CALIBCOEFFC;
            temptask.ParamNumber = 3;
            taskqueue.Add(temptask);
            return 0.0;
        }

        /// <summary>
        /// Mode-aware read of parameter 3, stored through reflection in calibcoeffCMode plus the
        /// trimmed mode string, under the same field rules as coefficients A and B.
        /// </summary>
        public double ReadCalibrationCoefficientC(Sensor.Mode ModeRequired, int TableNumber = 0)
        {
            double returnvalue;
            returnvalue = this.ReadSensorDouble(3, ModeRequired, TableNumber);
            this.GetType().GetField("calibcoeffCMode" + GetModeString(ModeRequired).Trim(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(this, returnvalue);
            return returnvalue;
        }

        /// <summary>
        /// Blocking write of parameter 3; calibcoeffCMode is updated only when WriteToSensor
        /// returns zero, otherwise HS_FAIL is returned and the cache is left as it was.
        /// </summary>
        public HS_STATUS WriteCalibrationCoefficientC(double Number)
        {
            if (WriteToSensor(3, Number) == 0)
            {
                calibcoeffCMode = Number;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }
    }
}
