/*
 * Reads trend buffers, the data log and the product type from a sensor, resets those buffers, and
 * sends numbered device actions, each either at once or as a queued request. Most operations come
 * as a pair. The parameterless form calls ReadSensorByteArray, ReadSensorInt or ActionToSensor
 * with a fixed parameter number and caches the reply in a field. The bool form either delegates to
 * it or builds a SensorUpdate and appends it to taskqueue. Queued calls return only a placeholder,
 * so real results must come from the cached fields or from the handling of the queued update. A
 * read and a reset of the same buffer share one cache field, and an action counts as successful
 * only on a "!" reply, with calibration also accepting "0".
 */
using System;
using HydroLinkProtocol;

namespace SensorClass
{
    public partial class Sensor
    {
        /// <summary>
        /// With AddToQueue false this defers to the parameterless ReadLogData. Otherwise it queues
        /// a GET for parameter 73 tagged LOGDATA and returns an empty string at once, before any
        /// log data exists.
        /// </summary>
        public string ReadLogData(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadLogData();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            // String and byte-array requests start ReturnValue as an empty string; the integer
            // request for the product type seeds it with 0 instead.
            update.ReturnValue = "";
            update.SendParameter = Parameter.LOGDATA;
            update.ParamNumber = 73;
            // Adding to taskqueue is the whole effect of the queued path: nothing is exchanged
            // with the sensor here and no cache field changes.
            taskqueue.Add(update);
            return "";
        }
        /// <summary>
        /// Reads parameter 78 as an integer and caches it in producttype as well as returning it,
        /// so the field matches the latest immediate read.
        /// </summary>
        public int ReadSensorType()
        {
            producttype = ReadSensorInt(78);
            return producttype;
        }
        /// <summary>
        /// On the queued path the returned 0 is a placeholder, not a product type, and producttype
        /// keeps its previous value.
        /// </summary>
        public int ReadSensorType(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadSensorType();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = 0;
            update.SendParameter = Parameter.PRODUCTTYPE;
            update.ParamNumber = 78;
            taskqueue.Add(update);
            return 0;
        }
        /// <summary>
        /// Fetches parameter 80 as bytes into fasttrendrawunscaled. ResetFastTrendRawUnscaled
        /// overwrites the same field, so after a reset the field holds the reset reply instead of
        /// this read.
        /// </summary>
        public byte[] ReadFastTrendRawUnscaled()
        {
            fasttrendrawunscaled = ReadSensorByteArray(80);
            return fasttrendrawunscaled;
        }
        /// <summary>
        /// The returned one-element zero array is only a placeholder; it has the type of trend data
        /// but none of its content.
        /// </summary>
        public byte[] ReadFastTrendRawUnscaled(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadFastTrendRawUnscaled();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDRAWUNSCALED;
            update.ParamNumber = 80;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// The second unscaled raw fast trend sits at parameter 96, outside the 80 to 91 block used
        /// by the other fast and slow trends.
        /// </summary>
        public byte[] ReadFastTrendRawUnscaled2()
        {
            fasttrendrawunscaled2 = ReadSensorByteArray(96);
            return fasttrendrawunscaled2;
        }
        public byte[] ReadFastTrendRawUnscaled2(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadFastTrendRawUnscaled2();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDRAWUNSCALED2;
            update.ParamNumber = 96;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Parameter 81 is the moisture counterpart of 80. Across the fast block each kind takes an
        /// unscaled number and the next one up for moisture: 80/81 raw, 82/83 smooth, 84/85
        /// average.
        /// </summary>
        public byte[] ReadFastTrendRawMoisture()
        {
            fasttrendrawmoisture = ReadSensorByteArray(81);
            return fasttrendrawmoisture;
        }
        public byte[] ReadFastTrendRawMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadFastTrendRawMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDRAWMOISTURE;
            update.ParamNumber = 81;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Smooth unscaled fast trend at 82, cached in fasttrendsmoothunscaled, which the smooth
        /// reset and its Filtered alias also write.
        /// </summary>
        public byte[] ReadFastTrendSmoothUnscaled()
        {
            fasttrendsmoothunscaled = ReadSensorByteArray(82);
            return fasttrendsmoothunscaled;
        }
        public byte[] ReadFastTrendSmoothUnscaled(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadFastTrendSmoothUnscaled();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDSMOOTHUNSCALED;
            update.ParamNumber = 82;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Parameter 97 is the second smooth unscaled buffer, one above the second raw buffer at
        /// 96, mirroring the 80/82 pairing only loosely.
        /// </summary>
        public byte[] ReadFastTrendSmoothUnscaled2()
        {
            fasttrendsmoothunscaled2 = ReadSensorByteArray(97);
            return fasttrendsmoothunscaled2;
        }
        public byte[] ReadFastTrendSmoothUnscaled2(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadFastTrendSmoothUnscaled2();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDSMOOTHUNSCALED2;
            update.ParamNumber = 97;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Smooth moisture at 83 follows the unscaled-then-moisture step from 82.
        /// </summary>
        public byte[] ReadFastTrendSmoothMoisture()
        {
            fasttrendsmoothmoisture = ReadSensorByteArray(83);
            return fasttrendsmoothmoisture;
        }
        public byte[] ReadFastTrendSmoothMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadFastTrendSmoothMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDSMOOTHMOISTURE;
            update.ParamNumber = 83;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Average buffers close the fast block: 84 unscaled here and 85 for moisture below.
        /// </summary>
        public byte[] ReadFastTrendAverageUnscaled()
        {
            fasttrendaverageunscaled = ReadSensorByteArray(84);
            return fasttrendaverageunscaled;
        }
        public byte[] ReadFastTrendAverageUnscaled(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadFastTrendAverageUnscaled();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDAVERAGEUNSCALED;
            update.ParamNumber = 84;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Last fast trend read; fasttrendaveragemoisture is shared with
        /// ResetFastTrendAverageMoisture at 105.
        /// </summary>
        public byte[] ReadFastTrendAverageMoisture()
        {
            fasttrendaveragemoisture = ReadSensorByteArray(85);
            return fasttrendaveragemoisture;
        }
        public byte[] ReadFastTrendAverageMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadFastTrendAverageMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDAVERAGEMOISTURE;
            update.ParamNumber = 85;
            taskqueue.Add(update);
            return new byte[1];
        }

        /// <summary>
        /// Slow trend reads repeat the fast layout six numbers higher: 86/87 raw, 88/89 smooth,
        /// 90/91 average, each unscaled then moisture. For example, raw unscaled is 80 for fast and
        /// 80 + 6 = 86 for slow.
        /// </summary>
        public byte[] ReadSlowTrendRawUnscaled()
        {
            slowtrendrawunscaled = ReadSensorByteArray(86);
            return slowtrendrawunscaled;
        }
        public byte[] ReadSlowTrendRawUnscaled(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadSlowTrendRawUnscaled();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.SLOWTRENDRAWUNSCALED;
            update.ParamNumber = 86;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Raw slow moisture at 87, one above the raw slow unscaled buffer.
        /// </summary>
        public byte[] ReadSlowTrendRawMoisture()
        {
            slowtrendrawmoisture = ReadSensorByteArray(87);
            return slowtrendrawmoisture;
        }
        public byte[] ReadSlowTrendRawMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadSlowTrendRawMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.SLOWTRENDRAWMOISTURE;
            update.ParamNumber = 87;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Smooth slow unscaled at 88; its cache slowtrendsmoothunscaled is also replaced by the
        /// reply from ResetSlowTrendSmoothUnscaled.
        /// </summary>
        public byte[] ReadSlowTrendSmoothUnscaled()
        {
            slowtrendsmoothunscaled = ReadSensorByteArray(88);
            return slowtrendsmoothunscaled;
        }
        public byte[] ReadSlowTrendSmoothUnscaled(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadSlowTrendSmoothUnscaled();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.SLOWTRENDSMOOTHUNSCALED;
            update.ParamNumber = 88;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Smooth slow moisture at 89, following the same unscaled-then-moisture step.
        /// </summary>
        public byte[] ReadSlowTrendSmoothMoisture()
        {
            slowtrendsmoothmoisture = ReadSensorByteArray(89);
            return slowtrendsmoothmoisture;
        }
        public byte[] ReadSlowTrendSmoothMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadSlowTrendSmoothMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.SLOWTRENDSMOOTHMOISTURE;
            update.ParamNumber = 89;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Average slow unscaled at 90.
        /// </summary>
        public byte[] ReadSlowTrendAverageUnscaled()
        {
            slowtrendaverageunscaled = ReadSensorByteArray(90);
            return slowtrendaverageunscaled;
        }
        public byte[] ReadSlowTrendAverageUnscaled(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadSlowTrendAverageUnscaled();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.SLOWTRENDAVERAGEUNSCALED;
            update.ParamNumber = 90;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Parameter 91 closes the slow block; slowtrendaveragemoisture is shared with
        /// ResetSlowTrendAverageMoisture at 111.
        /// </summary>
        public byte[] ReadSlowTrendAverageMoisture()
        {
            slowtrendaveragemoisture = ReadSensorByteArray(91);
            return slowtrendaveragemoisture;
        }
        public byte[] ReadSlowTrendAverageMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadSlowTrendAverageMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.SLOWTRENDAVERAGEMOISTURE;
            update.ParamNumber = 91;
            taskqueue.Add(update);
            return new byte[1];
        }

        /// <summary>
        /// The mixer trend offers only raw moisture, at parameter 95, queued under
        /// MIXERTRENDRAWMOISTURE.
        /// </summary>
        public byte[] ReadMixerTrendRawMoisture()
        {
            mixertrendrawmoisture = ReadSensorByteArray(95);
            return mixertrendrawmoisture;
        }
        public byte[] ReadMixerTrendRawMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ReadMixerTrendRawMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.MIXERTRENDRAWMOISTURE;
            update.ParamNumber = 95;
            taskqueue.Add(update);
            return new byte[1];
        }

        /// <summary>
        /// A reset is a byte-array read of a separate parameter, 100, which is 20 above the
        /// matching read at 80. Its reply replaces the cached fasttrendrawunscaled, so the earlier
        /// read result is lost.
        /// </summary>
        public byte[] ResetFastTrendRawUnscaled()
        {
            fasttrendrawunscaled = ReadSensorByteArray(100);
            return fasttrendrawunscaled;
        }
        /// <summary>
        /// The queued reset uses the same Parameter tag and GET type as the queued read; only
        /// ParamNumber, 100 rather than 80, tells the two requests apart.
        /// </summary>
        public byte[] ResetFastTrendRawUnscaled(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetFastTrendRawUnscaled();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDRAWUNSCALED;
            update.ParamNumber = 100;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// The second-channel resets don't follow the plus-20 rule: read 96 resets through 117, and
        /// read 97 resets through 118.
        /// </summary>
        public byte[] ResetFastTrendRawUnscaled2()
        {
            fasttrendrawunscaled2 = ReadSensorByteArray(117);
            return fasttrendrawunscaled2;
        }
        public byte[] ResetFastTrendRawUnscaled2(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetFastTrendRawUnscaled2();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDRAWUNSCALED2;
            update.ParamNumber = 117;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Raw moisture reset at 101, which is 81 plus 20.
        /// </summary>
        public byte[] ResetFastTrendRawMoisture()
        {
            fasttrendrawmoisture = ReadSensorByteArray(101);
            return fasttrendrawmoisture;
        }
        public byte[] ResetFastTrendRawMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetFastTrendRawMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDRAWMOISTURE;
            update.ParamNumber = 101;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Smooth unscaled reset at 102; both the Filtered alias and this method store into
        /// fasttrendsmoothunscaled.
        /// </summary>
        public byte[] ResetFastTrendSmoothUnscaled()
        {
            fasttrendsmoothunscaled = ReadSensorByteArray(102);
            return fasttrendsmoothunscaled;
        }
        public byte[] ResetFastTrendSmoothUnscaled(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetFastTrendSmoothUnscaled();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDSMOOTHUNSCALED;
            update.ParamNumber = 102;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Filtered is another name for the smooth buffer here. This alias resets parameter 102
        /// through ResetFastTrendSmoothUnscaled and has no queued form.
        /// </summary>
        public byte[] ResetFastTrendFilteredUnscaled()
        {
            return ResetFastTrendSmoothUnscaled();
        }
        public byte[] ResetFastTrendSmoothUnscaled2()
        {
            fasttrendsmoothunscaled2 = ReadSensorByteArray(118);
            return fasttrendsmoothunscaled2;
        }
        public byte[] ResetFastTrendSmoothUnscaled2(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetFastTrendSmoothUnscaled2();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDSMOOTHUNSCALED2;
            update.ParamNumber = 118;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Alias for the second smooth reset at 118, with the same cache side effect on
        /// fasttrendsmoothunscaled2.
        /// </summary>
        public byte[] ResetFastTrendFilteredUnscaled2()
        {
            return ResetFastTrendSmoothUnscaled2();
        }
        /// <summary>
        /// Smooth moisture reset at 103, which is 83 plus 20.
        /// </summary>
        public byte[] ResetFastTrendSmoothMoisture()
        {
            fasttrendsmoothmoisture = ReadSensorByteArray(103);
            return fasttrendsmoothmoisture;
        }
        public byte[] ResetFastTrendSmoothMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetFastTrendSmoothMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDSMOOTHMOISTURE;
            update.ParamNumber = 103;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Alias that resets smooth moisture through parameter 103.
        /// </summary>
        public byte[] ResetFastTrendFilteredMoisture()
        {
            return ResetFastTrendSmoothMoisture();
        }
        /// <summary>
        /// Average resets take 104 and 105, again 20 above the reads at 84 and 85.
        /// </summary>
        public byte[] ResetFastTrendAverageUnscaled()
        {
            fasttrendaverageunscaled = ReadSensorByteArray(104);
            return fasttrendaverageunscaled;
        }
        public byte[] ResetFastTrendAverageUnscaled(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetFastTrendAverageUnscaled();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDAVERAGEUNSCALED;
            update.ParamNumber = 104;
            taskqueue.Add(update);
            return new byte[1];
        }
        public byte[] ResetFastTrendAverageMoisture()
        {
            fasttrendaveragemoisture = ReadSensorByteArray(105);
            return fasttrendaveragemoisture;
        }
        public byte[] ResetFastTrendAverageMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetFastTrendAverageMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.FASTTRENDAVERAGEMOISTURE;
            update.ParamNumber = 105;
            taskqueue.Add(update);
            return new byte[1];
        }

        /// <summary>
        /// Slow trend resets run from 106 to 111, 20 above the reads at 86 to 91, and each
        /// overwrites the same cache field as its read.
        /// </summary>
        public byte[] ResetSlowTrendRawUnscaled()
        {
            slowtrendrawunscaled = ReadSensorByteArray(106);
            return slowtrendrawunscaled;
        }
        public byte[] ResetSlowTrendRawUnscaled(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetSlowTrendRawUnscaled();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.SLOWTRENDRAWUNSCALED;
            update.ParamNumber = 106;
            taskqueue.Add(update);
            return new byte[1];
        }
        public byte[] ResetSlowTrendRawMoisture()
        {
            slowtrendrawmoisture = ReadSensorByteArray(107);
            return slowtrendrawmoisture;
        }
        public byte[] ResetSlowTrendRawMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetSlowTrendRawMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.SLOWTRENDRAWMOISTURE;
            update.ParamNumber = 107;
            taskqueue.Add(update);
            return new byte[1];
        }
        public byte[] ResetSlowTrendSmoothUnscaled()
        {
            slowtrendsmoothunscaled = ReadSensorByteArray(108);
            return slowtrendsmoothunscaled;
        }
        public byte[] ResetSlowTrendSmoothUnscaled(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetSlowTrendSmoothUnscaled();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.SLOWTRENDSMOOTHUNSCALED;
            update.ParamNumber = 108;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Smooth slow moisture reset at 109, which is 89 plus 20.
        /// </summary>
        public byte[] ResetSlowTrendSmoothMoisture()
        {
            slowtrendsmoothmoisture = ReadSensorByteArray(109);
            return slowtrendsmoothmoisture;
        }
        public byte[] ResetSlowTrendSmoothMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetSlowTrendSmoothMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.SLOWTRENDSMOOTHMOISTURE;
            update.ParamNumber = 109;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Average slow resets at 110 and 111 end the slow reset block.
        /// </summary>
        public byte[] ResetSlowTrendAverageUnscaled()
        {
            slowtrendaverageunscaled = ReadSensorByteArray(110);
            return slowtrendaverageunscaled;
        }
        public byte[] ResetSlowTrendAverageUnscaled(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetSlowTrendAverageUnscaled();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.SLOWTRENDAVERAGEUNSCALED;
            update.ParamNumber = 110;
            taskqueue.Add(update);
            return new byte[1];
        }
        public byte[] ResetSlowTrendAverageMoisture()
        {
            slowtrendaveragemoisture = ReadSensorByteArray(111);
            return slowtrendaveragemoisture;
        }
        public byte[] ResetSlowTrendAverageMoisture(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetSlowTrendAverageMoisture();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.SLOWTRENDAVERAGEMOISTURE;
            update.ParamNumber = 111;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Data log resets use 112 to 116 and 119. Each stores its reply in a data log field rather
        /// than a trend field.
        /// </summary>
        public byte[] ResetDataLog()
        {
            datalog = ReadSensorByteArray(112);
            return datalog;
        }
        public byte[] ResetDataLog(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetDataLog();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.DATALOG;
            update.ParamNumber = 112;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Extended data log reset at 113, cached in datalogextended.
        /// </summary>
        public byte[] ResetDataLogExtended()
        {
            datalogextended = ReadSensorByteArray(113);
            return datalogextended;
        }
        public byte[] ResetDataLogExtended(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetDataLogExtended();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.DATALOGEXTENDED;
            update.ParamNumber = 113;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Double-extended data log reset at 114.
        /// </summary>
        public byte[] ResetDataLogDoubleExtended()
        {
            datalogdoubleextended = ReadSensorByteArray(114);
            return datalogdoubleextended;
        }
        public byte[] ResetDataLogDoubleExtended(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetDataLogDoubleExtended();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.DATALOGDOUBLEEXTENDED;
            update.ParamNumber = 114;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Multiple data log reset at 115, cached in datalogmultiple.
        /// </summary>
        public byte[] ResetDataLogMultiple()
        {
            datalogmultiple = ReadSensorByteArray(115);
            return datalogmultiple;
        }
        /// <summary>
        /// Resets parameter 119 but stores the reply in datalogmultiple2, the same field that
        /// ResetDataLogMultiple2 fills from 116. That field therefore reflects whichever of the two
        /// ran last, and this method has no queued form.
        /// </summary>
        public byte[] ResetDataLogMultipleFilteredUnscaled()
        {
            datalogmultiple2 = ReadSensorByteArray(119);
            return datalogmultiple2;
        }
        public byte[] ResetDataLogMultiple(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetDataLogMultiple();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.DATALOGMULTIPLE;
            update.ParamNumber = 115;
            taskqueue.Add(update);
            return new byte[1];
        }
        /// <summary>
        /// Second multiple data log reset at 116, sharing datalogmultiple2 with the parameter-119
        /// reset above.
        /// </summary>
        public byte[] ResetDataLogMultiple2()
        {
            datalogmultiple2 = ReadSensorByteArray(116);
            return datalogmultiple2;
        }
        public byte[] ResetDataLogMultiple2(bool AddToQueue)
        {
            if (!AddToQueue)
                return ResetDataLogMultiple2();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.GET;
            update.ReturnValue = "";
            update.SendParameter = Parameter.DATALOGMULTIPLE2;
            update.ParamNumber = 116;
            taskqueue.Add(update);
            return new byte[1];
        }

        /// <summary>
        /// Sends action 1 and succeeds only on an exact "!" reply. string.Compare returns a nonzero
        /// value when the reply is null, so a missing reply counts as failure.
        /// </summary>
        public HS_STATUS ActionCommitToFlash()
        {
            if (string.Compare(ActionToSensor(1), "!") == 0)
                return HS_STATUS.HS_SUCCESS;
            else
                return HS_STATUS.HS_FAIL;
        }
        /// <summary>
        /// The queued form reports HS_SUCCESS immediately, which only means the request was queued,
        /// not that the device committed anything.
        /// </summary>
        public HS_STATUS ActionCommitToFlash(bool AddToQueue)
        {
            if (!AddToQueue)
                return ActionCommitToFlash();
            SensorUpdate update = new SensorUpdate();
            // Actions are queued with the ACTION message type, whereas reads and resets in this
            // class use GET.
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.ACTION;
            update.ReturnValue = "";
            update.SendParameter = Parameter.COMMITTOFLASH;
            update.ParamNumber = 1;
            taskqueue.Add(update);
            return HS_STATUS.HS_SUCCESS;
        }
        /// <summary>
        /// IsAveraging is cleared before action 2 is sent, so it reads false even when the device
        /// replies with something other than "!".
        /// </summary>
        public HS_STATUS ActionAverageOFF()
        {
            IsAveraging = false;
            if (string.Compare(ActionToSensor(2), "!") == 0)
                return HS_STATUS.HS_SUCCESS;
            else
                return HS_STATUS.HS_FAIL;
        }
        /// <summary>
        /// The flag is cleared ahead of the branch. A queued request therefore changes IsAveraging
        /// at once while the device action waits in the queue, and the immediate path clears it a
        /// second time, to the same value.
        /// </summary>
        public HS_STATUS ActionAverageOFF(bool AddToQueue)
        {
            IsAveraging = false;
            if (!AddToQueue)
                return ActionAverageOFF();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.ACTION;
            update.ReturnValue = "";
            update.SendParameter = Parameter.AVERAGEOFF;
            update.ParamNumber = 2;
            taskqueue.Add(update);
            return HS_STATUS.HS_SUCCESS;
        }
        /// <summary>
        /// Unlike ActionAverageOFF, this sets IsAveraging to true only after action 3 returns "!";
        /// on any other reply the flag keeps its previous value.
        /// </summary>
        public HS_STATUS ActionAverageON()
        {
            if (string.Compare(ActionToSensor(3), "!") == 0)
            {
                IsAveraging = true;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }
        /// <summary>
        /// The queued form leaves IsAveraging unchanged, because the flag is set only inside the
        /// immediate path.
        /// </summary>
        public HS_STATUS ActionAverageON(bool AddToQueue)
        {
            if (!AddToQueue)
                return ActionAverageON();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.ACTION;
            update.ReturnValue = "";
            update.SendParameter = Parameter.AVERAGEON;
            update.ParamNumber = 3;
            taskqueue.Add(update);
            return HS_STATUS.HS_SUCCESS;
        }
        /// <summary>
        /// Sends action 4 and reads the reply as a status code. A code of 0 or 1 reloads
        /// calibration data and raises AirWaterCalWritten with success, 2 reloads it and raises
        /// failure, and any other number, or a reply that is no number, raises busy. For example, a
        /// reply of "2" runs ReadCalibrationData, then raises the event with HS_FAIL, and returns
        /// "2" unchanged.
        /// </summary>
        public string ActionCalibrateStatus()
        {
            try
            {
                calibratestatus = ActionToSensor(4);
                int num;
                // A non-numeric or null reply is no status, so it takes the busy path, as the
                // "-99" of a missing reply does, rather than that of status 0.
                if (!int.TryParse(calibratestatus, out num))
                    num = -1;
                if (num == 1 || num == 0)
                {
                    // Calibration data is reloaded before the event is raised, so the read has
                    // finished before any handler runs.
                    ReadCalibrationData();
                    // Each branch checks for null so that nothing is raised when there are no
                    // subscribers.
                    if (AirWaterCalWritten != null)
                        AirWaterCalWritten(this, HS_STATUS.HS_SUCCESS);
                }
                else if (num == 2)
                {
                    ReadCalibrationData();
                    if (AirWaterCalWritten != null)
                        AirWaterCalWritten(this, HS_STATUS.HS_FAIL);
                }
                else if (AirWaterCalWritten != null)
                    AirWaterCalWritten(this, HS_STATUS.HS_BUSY);
                return calibratestatus;
            }
            catch
            {
                // An exception from the action exchange or from ReadCalibrationData ends here. The
                // event reports failure, and the method returns "0" in place of the device reply.
                if (AirWaterCalWritten != null)
                    AirWaterCalWritten(this, HS_STATUS.HS_FAIL);
                return "0";
            }
        }
        /// <summary>
        /// The queued form raises no AirWaterCalWritten event and returns an empty string in place
        /// of a status code.
        /// </summary>
        public string ActionCalibrateStatus(bool AddToQueue)
        {
            if (!AddToQueue)
                return ActionCalibrateStatus();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.ACTION;
            update.ReturnValue = "";
            update.SendParameter = Parameter.CALIBRATESTATUS;
            update.ParamNumber = 4;
            taskqueue.Add(update);
            return "";
        }
        /// <summary>
        /// Calibration goes to the device only for the listed SensorConfig values or when
        /// IsMultiMode or IsModeRestricted is set, and success means a reply of "0" or "!". Any
        /// other configuration fails without contacting the device. Only that rejection branch
        /// raises AirWaterCalWritten here; ActionCalibrateStatus raises it for device status codes.
        /// </summary>
        public HS_STATUS ActionCalibrate()
        {
            if (customconfigs == SensorConfig.HPORBPRE214 || customconfigs == SensorConfig.HPORBPOST214 || customconfigs == SensorConfig.HPORB2 || customconfigs == SensorConfig.HM07 || customconfigs == SensorConfig.HT02 || customconfigs == SensorConfig.HL01 || customconfigs == SensorConfig.HP03 || IsMultiMode || IsModeRestricted)
            {
                string reply = ActionToSensor(5);
                if (string.Compare(reply, "0") == 0 || string.Compare(reply, "!") == 0)
                    return HS_STATUS.HS_SUCCESS;
                else
                    return HS_STATUS.HS_FAIL;
            }
            else
            {
                if (AirWaterCalWritten != null)
                    AirWaterCalWritten(this, HS_STATUS.HS_FAIL);
                return HS_STATUS.HS_FAIL;
            }
        }
        /// <summary>
        /// The configuration check runs only on the immediate path, so the queued form returns
        /// HS_SUCCESS whatever customconfigs holds.
        /// </summary>
        public HS_STATUS ActionCalibrate(bool AddToQueue)
        {
            if (!AddToQueue)
                return ActionCalibrate();
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.ACTION;
            update.ReturnValue = "";
            update.SendParameter = Parameter.CALIBRATE;
            update.ParamNumber = 5;
            taskqueue.Add(update);
            return HS_STATUS.HS_SUCCESS;
        }
        /// <summary>
        /// Action 13 carries the current id and the new address separated by a space; for example,
        /// NewAddress 7 gives the id, a space, then "7". sensoraddress changes only after a "!"
        /// reply, so on failure the old address is kept.
        /// </summary>
        public HS_STATUS ActionUpdateAddress(int NewAddress)
        {
            string command = id + " " + Convert.ToString(NewAddress);
            if (string.Compare(ActionToSensor(13, command), "!") == 0)
            {
                sensoraddress = NewAddress;
                return HS_STATUS.HS_SUCCESS;
            }
            else
                return HS_STATUS.HS_FAIL;
        }
        /// <summary>
        /// The queued form returns success at once; the queue sends the same text and changes
        /// sensoraddress after a "!" reply.
        /// </summary>
        public HS_STATUS ActionUpdateAddress(int NewAddress, bool AddToQueue)
        {
            if (!AddToQueue)
                return ActionUpdateAddress(NewAddress);
            SensorUpdate update = new SensorUpdate();
            update.MessageTyperequired = HydroLinkProtocol.HydroLink.MessageType.ACTION;
            update.ReturnValue = id + " " + Convert.ToString(NewAddress);
            update.SendParameter = Parameter.CHANGEADDRESS;
            update.ParamNumber = 13;
            taskqueue.Add(update);
            return HS_STATUS.HS_SUCCESS;
        }
        /// <summary>
        /// Backup, action 14, has only an immediate form and fails on any reply other than "!".
        /// </summary>
        public HS_STATUS ActionBackupConfigurationToFlash()
        {
            if (string.Compare(ActionToSensor(14), "!") != 0)
                return HS_STATUS.HS_FAIL;
            else
                return HS_STATUS.HS_SUCCESS;
        }
        /// <summary>
        /// Restore, action 15, tests for inequality with "!" first, as backup does, and likewise
        /// has no queued form.
        /// </summary>
        public HS_STATUS ActionRestoreConfigurationToFlash()
        {
            if (string.Compare(ActionToSensor(15), "!") != 0)
                return HS_STATUS.HS_FAIL;
            else
                return HS_STATUS.HS_SUCCESS;
        }
    }
}
