/*
 * Reads and writes one sensor's calibration and tuning settings, each addressed by a fixed
 * parameter number that the direct call and its queued twin share. Every setting has a direct
 * method and an overload taking AddToQueue. The direct method talks to the sensor through
 * ReadSensorDouble, ReadSensorInt, ReadSensorString or WriteToSensor and caches the value in a
 * per-setting field. The AddToQueue overload either falls through to the direct method or appends
 * a SensorUpdate to taskqueue and returns a placeholder. Direct reads always overwrite the cached
 * field, even with the CommsError sentinel when customconfigs rules the setting out, while direct
 * writes update it only after WriteToSensor reports HS_SUCCESS. Model checks run only in the
 * direct methods, and the queued overloads apply a looser range check or none at all.
 */
using HydroLinkProtocol;
using System;
using System.IO.Ports;

namespace SensorClass
{
  public partial class Sensor
  {

    /// <summary>
    /// With AddToQueue false, this returns the single-argument overload's status unchanged.
    /// Otherwise a positive value is queued as a WRITE of parameter 11, and zero or negative values
    /// are dropped with HS_FAIL, so on this path HS_SUCCESS means only that the write was queued.
    /// </summary>
    public HS_STATUS WriteFrequencyAirCalibration(Double Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteFrequencyAirCalibration(Number);
      }

      if (Number > 0)
      {
        SensorUpdate toadd = new SensorUpdate()
        {
          MessageTyperequired = HydroLink.MessageType.WRITE,
          ReturnValue = Number,
          SendParameter = Parameter.FREQUENCYAIRCAL,
          ParamNumber = 11
        };
        taskqueue.Add(toadd);
      }
      else
        return HS_STATUS.HS_FAIL;
      return Sensor.HS_STATUS.HS_SUCCESS;
    }

    /// <summary>
    /// Reads parameter 39 as a double and stores it in amplitudewatercal before returning it. There
    /// is no customconfigs check, so every model is asked.
    /// </summary>
    public double ReadAmplitudeWaterCalibration()
    {
      amplitudewatercal = ReadSensorDouble(39);
      return amplitudewatercal;
    }

    /// <summary>
    /// The queued path leaves amplitudewatercal untouched, and its 0 is a placeholder rather than a
    /// reading. The entry carries ParamNumber 39, the same number the direct read uses.
    /// </summary>
    public double ReadAmplitudeWaterCalibration(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadAmplitudeWaterCalibration();
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0d,
        SendParameter = Parameter.AMPLITUDEWATERCAL,
        ParamNumber = 39
      };

      taskqueue.Add(toadd);

      return 0;
    }

    /// <summary>
    /// Only positive values reach the sensor, so 0 or -1.5 return HS_FAIL at once. The cached field
    /// changes only when WriteToSensor succeeds, so after any failure it still holds the last value
    /// that was read or confirmed.
    /// </summary>
    public HS_STATUS WriteAmplitudeWaterCalibration(Double Number)
    {
      if (Number > 0)
      {
        if (WriteToSensor(39, Number) == HS_STATUS.HS_SUCCESS)
        {
          amplitudewatercal = Number;
          return HS_STATUS.HS_SUCCESS;
        }
        else
        {
          return HS_STATUS.HS_FAIL;
        }
      }
      return HS_STATUS.HS_FAIL;
    }

    /// <summary>
    /// Applies the same positivity rule as the direct write. A rejected value is not queued, and
    /// HS_FAIL is returned.
    /// </summary>
    public HS_STATUS WriteAmplitudeWaterCalibration(Double Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteAmplitudeWaterCalibration(Number);
      }

      if (Number > 0)
      {
        SensorUpdate toadd = new SensorUpdate()
        {
          MessageTyperequired = HydroLink.MessageType.WRITE,
          ReturnValue = Number,
          SendParameter = Parameter.AMPLITUDEWATERCAL,
          ParamNumber = 39
        };
        taskqueue.Add(toadd);
      }
      else
        return HS_STATUS.HS_FAIL;
      return Sensor.HS_STATUS.HS_SUCCESS;
    }

    /// <summary>
    /// The air counterpart of the water read, using parameter 40 and caching into amplitudeaircal,
    /// again with no model check.
    /// </summary>
    public double ReadAmplitudeAirCalibration()
    {
      amplitudeaircal = ReadSensorDouble(40);
      return amplitudeaircal;
    }

    /// <summary>
    /// Queues a READ of parameter 40 and returns the placeholder 0 without touching
    /// amplitudeaircal.
    /// </summary>
    public double ReadAmplitudeAirCalibration(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadAmplitudeAirCalibration();
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0d,
        SendParameter = Parameter.AMPLITUDEAIRCAL,
        ParamNumber = 40
      };

      taskqueue.Add(toadd);

      return 0;
    }

    /// <summary>
    /// Positive values only: 2.0 is sent, while 0 returns HS_FAIL without contacting the sensor.
    /// amplitudeaircal is updated only on a successful write.
    /// </summary>
    public HS_STATUS WriteAmplitudeAirCalibration(Double Number)
    {
      if (Number > 0)
      {
        if (WriteToSensor(40, Number) == HS_STATUS.HS_SUCCESS)
        {
          amplitudeaircal = Number;
          return HS_STATUS.HS_SUCCESS;
        }
        else
        {
          return HS_STATUS.HS_FAIL;
        }
      }
      return HS_STATUS.HS_FAIL;
    }

    /// <summary>
    /// Queues a WRITE of parameter 40 only for positive values; others return HS_FAIL.
    /// </summary>
    public HS_STATUS WriteAmplitudeAirCalibration(Double Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteAmplitudeAirCalibration(Number);
      }

      if (Number > 0)
      {
        SensorUpdate toadd = new SensorUpdate()
        {
          MessageTyperequired = HydroLink.MessageType.WRITE,
          ReturnValue = Number,
          SendParameter = Parameter.AMPLITUDEAIRCAL,
          ParamNumber = 40
        };
        taskqueue.Add(toadd);
      }
      else
        return HS_STATUS.HS_FAIL;
      return Sensor.HS_STATUS.HS_SUCCESS;
    }

    /// <summary>
    /// These five configs get no sensor read at all. The field is set to CommsError and that
    /// sentinel is returned, so callers have to compare against CommsError before treating the
    /// result as an offset.
    /// </summary>
    public double ReadElectronicsTemperatureOffset()
    {
      if ((customconfigs == SensorConfig.UNSPECIFIED) ||
          (customconfigs == SensorConfig.HP02V2) ||
          (customconfigs == SensorConfig.HM05V1PRE15) ||
          (customconfigs == SensorConfig.HM05V1POST15) ||
          (customconfigs == SensorConfig.HM06)
        )
      {
        electempoffset = CommsError;
      }
      else
      {
        // The sensor holds this offset as an integer count of tenths. Converting to double before
        // dividing keeps the fraction, so a raw 25 becomes 2.5 instead of the 2 that integer
        // division would give, and -7 becomes -0.7.
        electempoffset = Convert.ToDouble(ReadSensorInt(52)) / 10;
      }
      return electempoffset;
    }
    /// <summary>
    /// Queues a READ of parameter 52 and returns the placeholder 0. The model check in the direct
    /// read is not applied when queuing.
    /// </summary>
    public double ReadElectronicsTemperatureOffset(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadElectronicsTemperatureOffset();
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0d,
        SendParameter = Parameter.ELECTEMPOFFSET,
        ParamNumber = 52
      };

      taskqueue.Add(toadd);

      return 0;
    }

    /// <summary>
    /// Refuses the same five configs the read rejects, returning HS_FAIL without contacting the
    /// sensor.
    /// </summary>
    public HS_STATUS WriteElectronicsTemperatureOffset(Double Number)
    {
      if ((customconfigs == SensorConfig.UNSPECIFIED) ||
          (customconfigs == SensorConfig.HP02V2) ||
          (customconfigs == SensorConfig.HM05V1PRE15) ||
          (customconfigs == SensorConfig.HM05V1POST15) ||
          (customconfigs == SensorConfig.HM06)
        )
      {
        return HS_STATUS.HS_FAIL;
      }
      else
      {
        // Scales the offset to tenths, and Convert.ToInt32 rounds to the nearest whole number with
        // halves going to even. For example 1.26 becomes 12.6 and then 13, while 0.25 becomes 2.5
        // and then 2. A value whose tenths fall outside the Int32 range throws OverflowException
        // instead of returning HS_FAIL.
        Int32 convereturn = Convert.ToInt32(Number * 10);
        if (WriteToSensor(52, convereturn) == HS_STATUS.HS_SUCCESS)
        {
          // Caches the unrounded Number, so after writing 1.26 the field holds 1.26 while a later
          // read returns 1.3.
          electempoffset = Number;
          return HS_STATUS.HS_SUCCESS;
        }
        else
        {
          return HS_STATUS.HS_FAIL;
        }
      }
    }

    /// <summary>
    /// Queues the write with no model check and no range check, so any number, negative ones
    /// included, becomes an entry for parameter 52.
    /// </summary>
    public HS_STATUS WriteElectronicsTemperatureOffset(Double Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteElectronicsTemperatureOffset(Number);
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.WRITE,
        ReturnValue = Number,
        SendParameter = Parameter.ELECTEMPOFFSET,
        ParamNumber = 52
      };

      taskqueue.Add(toadd);
      return Sensor.HS_STATUS.HS_SUCCESS;
    }

    /// <summary>
    /// Applies the same five-config exclusion as the electronics offset, but for parameter 53. The
    /// excluded models get CommsError cached and returned.
    /// </summary>
    public double ReadResonatorTemperatureOffset()
    {
      if ((customconfigs == SensorConfig.UNSPECIFIED) ||
          (customconfigs == SensorConfig.HP02V2) ||
          (customconfigs == SensorConfig.HM05V1PRE15) ||
          (customconfigs == SensorConfig.HM05V1POST15) ||
          (customconfigs == SensorConfig.HM06))
      {
        restempoffset = CommsError;
      }
      else
      {
        // Same tenths decoding as the electronics offset, so a raw -12 becomes -1.2.
        restempoffset = Convert.ToDouble(ReadSensorInt(53)) / 10;
      }

      return restempoffset;
    }
    /// <summary>
    /// Queues a READ of parameter 53 and returns the placeholder 0 without checking the model.
    /// </summary>
    public double ReadResonatorTemperatureOffset(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadResonatorTemperatureOffset();
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0d,
        SendParameter = Parameter.RESTEMPOFFSET,
        ParamNumber = 53
      };

      taskqueue.Add(toadd);

      return 0;
    }


    /// <summary>
    /// Refused for the same five configs, with no sensor traffic.
    /// </summary>
    public HS_STATUS WriteResonatorTemperatureOffset(Double Number)
    {
      if ((customconfigs == SensorConfig.UNSPECIFIED) ||
          (customconfigs == SensorConfig.HP02V2) ||
          (customconfigs == SensorConfig.HM05V1PRE15) ||
          (customconfigs == SensorConfig.HM05V1POST15) ||
          (customconfigs == SensorConfig.HM06))
      {
        return HS_STATUS.HS_FAIL;
      }
      else
      {
        // Scales to tenths and rounds with Convert.ToInt32 inline, so 0.35 becomes 3.5 and then 4.
        // restempoffset keeps the unrounded value on success.
        if (WriteToSensor(53, Convert.ToInt32(Number * 10)) == HS_STATUS.HS_SUCCESS)
        {
          restempoffset = Number;
          return HS_STATUS.HS_SUCCESS;
        }
        else
        {
          return HS_STATUS.HS_FAIL;
        }
      }
    }

    /// <summary>
    /// Queues a WRITE of parameter 53 with no model or range check and always returns HS_SUCCESS.
    /// </summary>
    public HS_STATUS WriteResonatorTemperatureOffset(Double Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteResonatorTemperatureOffset(Number);
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.WRITE,
        ReturnValue = Number,
        SendParameter = Parameter.RESTEMPOFFSET,
        ParamNumber = 53

      };

      taskqueue.Add(toadd);

      return Sensor.HS_STATUS.HS_SUCCESS;
    }
    /// <summary>
    /// The material offset read uses parameter 54 and the same five-config exclusion and tenths
    /// decoding as the other two offsets.
    /// </summary>
    public double ReadMaterialTemperatureOffset()
    {
      if ((customconfigs == SensorConfig.UNSPECIFIED) ||
          (customconfigs == SensorConfig.HP02V2) ||
          (customconfigs == SensorConfig.HM05V1PRE15) ||
          (customconfigs == SensorConfig.HM05V1POST15) ||
          (customconfigs == SensorConfig.HM06))
      {
        materialtempoffset = CommsError;
      }
      else
      {
        materialtempoffset = Convert.ToDouble(ReadSensorInt(54)) / 10;
      }

      return materialtempoffset;
    }
    /// <summary>
    /// Queues a READ of parameter 54 and returns the placeholder 0.
    /// </summary>
    public double ReadMaterialTemperatureOffset(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadMaterialTemperatureOffset();
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0d,
        SendParameter = Parameter.MATERIALTEMPOFFSET,
        ParamNumber = 54
      };

      taskqueue.Add(toadd);

      return 0;
    }


    /// <summary>
    /// Unlike ReadMaterialTemperatureOffset, this write has no customconfigs check. Every model,
    /// including the five whose read returns CommsError, gets the value sent.
    /// </summary>
    public HS_STATUS WriteMaterialTemperatureOffset(Double Number)
    {

      // Tenths scaling with Convert.ToInt32 rounding, as for the other offsets, so -0.44 is sent
      // as -4.
      if (WriteToSensor(54, Convert.ToInt32(Number * 10)) == HS_STATUS.HS_SUCCESS)
      {
        materialtempoffset = Number;
        return HS_STATUS.HS_SUCCESS;
      }
      else
      {
        return HS_STATUS.HS_FAIL;
      }
    }
    /// <summary>
    /// Queues a WRITE of parameter 54 without any check and returns HS_SUCCESS.
    /// </summary>
    public HS_STATUS WriteMaterialTemperatureOffset(Double Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteMaterialTemperatureOffset(Number);
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.WRITE,
        ReturnValue = Number,
        SendParameter = Parameter.MATERIALTEMPOFFSET,
        ParamNumber = 54
      };

      taskqueue.Add(toadd);

      return Sensor.HS_STATUS.HS_SUCCESS;
    }
    // Electronics Frequency Coefficient
    public double ReadElectronicsFrequencyCoefficient()
    {
      // Parameter 12 is read as a raw double with no tenths scaling and no model check.
      elecfreqcoeff = ReadSensorDouble(12);
      return elecfreqcoeff;
    }
    public double ReadElectronicsFrequencyCoefficient(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadElectronicsFrequencyCoefficient();
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0d,
        SendParameter = Parameter.ELECFREQCOEFF,
        ParamNumber = 12
      };

      taskqueue.Add(toadd);

      return 0;
    }
    /// <summary>
    /// No range check at all, so zero and negative coefficients are sent as-is. The cache follows
    /// only a successful write.
    /// </summary>
    public HS_STATUS WriteElectronicsFrequencyCoefficient(Double Number)
    {
      if (WriteToSensor(12, Number) == HS_STATUS.HS_SUCCESS)
      {
        elecfreqcoeff = Number;
        return HS_STATUS.HS_SUCCESS;
      }
      else
      {
        return HS_STATUS.HS_FAIL;
      }
    }
    /// <summary>
    /// Queues a WRITE of parameter 12 for any value and returns HS_SUCCESS.
    /// </summary>
    public HS_STATUS WriteElectronicsFrequencyCoefficient(Double Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteElectronicsFrequencyCoefficient(Number);
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.WRITE,
        ReturnValue = Number,
        SendParameter = Parameter.ELECFREQCOEFF,
        ParamNumber = 12
      };

      taskqueue.Add(toadd);

      return Sensor.HS_STATUS.HS_SUCCESS;
    }
    // Resonator Frequency Coefficient
    public double ReadResonatorFrequencyCoefficient()
    {
      // Uses the same five-config exclusion as the temperature offsets. Unlike them, parameter 55
      // is read as a double with no scaling.
      if ((customconfigs == SensorConfig.UNSPECIFIED) ||
          (customconfigs == SensorConfig.HP02V2) ||
          (customconfigs == SensorConfig.HM05V1PRE15) ||
          (customconfigs == SensorConfig.HM05V1POST15) ||
          (customconfigs == SensorConfig.HM06))
      {
        resfreqcoeff = CommsError;
      }
      else
      {
        resfreqcoeff = ReadSensorDouble(55);
      }

      return resfreqcoeff;
    }
    /// <summary>
    /// Queues a READ of parameter 55 and returns the placeholder 0.
    /// </summary>
    public double ReadResonatorFrequencyCoefficient(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadResonatorFrequencyCoefficient();
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0d,
        SendParameter = Parameter.RESFREQCOEFF,
        ParamNumber = 55
      };

      taskqueue.Add(toadd);

      return 0;
    }
    /// <summary>
    /// Returns HS_FAIL for the five excluded configs. For any other config the double is sent
    /// unscaled and unchecked, and resfreqcoeff follows only on success.
    /// </summary>
    public HS_STATUS WriteResonatorFrequencyCoefficient(Double Number)
    {
      if ((customconfigs == SensorConfig.UNSPECIFIED) ||
          (customconfigs == SensorConfig.HP02V2) ||
          (customconfigs == SensorConfig.HM05V1PRE15) ||
          (customconfigs == SensorConfig.HM05V1POST15) ||
          (customconfigs == SensorConfig.HM06))
      {
        return HS_STATUS.HS_FAIL;
      }
      else
      {
        if (WriteToSensor(55, Number) == HS_STATUS.HS_SUCCESS)
        {
          resfreqcoeff = Number;
          return HS_STATUS.HS_SUCCESS;
        }
        else
        {
          return HS_STATUS.HS_FAIL;
        }
      }
    }
    /// <summary>
    /// Queues a WRITE of parameter 55 with no model check and returns HS_SUCCESS.
    /// </summary>
    public HS_STATUS WriteResonatorFrequencyCoefficient(Double Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteResonatorFrequencyCoefficient(Number);
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.WRITE,
        ReturnValue = Number,
        SendParameter = Parameter.RESFREQCOEFF,
        ParamNumber = 55
      };

      taskqueue.Add(toadd);

      return Sensor.HS_STATUS.HS_SUCCESS;
    }
    // Material Frequency Coefficient
    public double ReadMaterialFrequencyCoefficient()
    {
      // Parameter 56 follows the same exclusion rule, and excluded models get CommsError cached in
      // matfreqcoeff.
      if ((customconfigs == SensorConfig.UNSPECIFIED) ||
          (customconfigs == SensorConfig.HP02V2) ||
          (customconfigs == SensorConfig.HM05V1PRE15) ||
          (customconfigs == SensorConfig.HM05V1POST15) ||
          (customconfigs == SensorConfig.HM06))
      {
        matfreqcoeff = CommsError;
      }
      else
      {
        matfreqcoeff = ReadSensorDouble(56);
      }

      return matfreqcoeff;
    }
    /// <summary>
    /// Queues a READ of parameter 56 and returns the placeholder 0.
    /// </summary>
    public double ReadMaterialFrequencyCoefficient(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadMaterialFrequencyCoefficient();
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0d,
        SendParameter = Parameter.MATERIALFREQCOEFF,
        ParamNumber = 56
      };

      taskqueue.Add(toadd);

      return 0;
    }
    /// <summary>
    /// Refused for the five excluded configs. Any other config gets the raw double written, and the
    /// cache is updated only on success.
    /// </summary>
    public HS_STATUS WriteMaterialFrequencyCoefficient(Double Number)
    {
      if ((customconfigs == SensorConfig.UNSPECIFIED) ||
          (customconfigs == SensorConfig.HP02V2) ||
          (customconfigs == SensorConfig.HM05V1PRE15) ||
          (customconfigs == SensorConfig.HM05V1POST15) ||
          (customconfigs == SensorConfig.HM06))
      {
        return HS_STATUS.HS_FAIL;
      }
      else
      {
        if (WriteToSensor(56, Number) == HS_STATUS.HS_SUCCESS)
        {
          matfreqcoeff = Number;
          return HS_STATUS.HS_SUCCESS;
        }
        else
        {
          return HS_STATUS.HS_FAIL;
        }
      }
    }
    /// <summary>
    /// Queues a WRITE of parameter 56 without checks and returns HS_SUCCESS.
    /// </summary>
    public HS_STATUS WriteMaterialFrequencyCoefficient(Double Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteMaterialFrequencyCoefficient(Number);
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.WRITE,
        ReturnValue = Number,
        SendParameter = Parameter.MATERIALFREQCOEFF,
        ParamNumber = 56
      };

      taskqueue.Add(toadd);

      return Sensor.HS_STATUS.HS_SUCCESS;
    }
    // Electronics Amplitude Coefficient
    public double ReadElectronicsAmplitudeCoefficient()
    {
      // This is an allow-list: only the named configs read parameter 57, and any other
      // SensorConfig value falls to default and gets CommsError. UNSPECIFIED is allowed here even
      // though the offset and frequency coefficient settings exclude it.
      switch (customconfigs)
      {
        case SensorConfig.HP03:
        case SensorConfig.HM07:
        case SensorConfig.HT02:
        case SensorConfig.HL01:
        case SensorConfig.HL02:
        case SensorConfig.HP04:
        case SensorConfig.HM08:
        case SensorConfig.HMXT:
        case SensorConfig.HPORB3:
        case SensorConfig.HPSE2:
        case SensorConfig.HPSE3:
        case SensorConfig.HT03:
        case SensorConfig.HPXT2:
        case SensorConfig.HIGHTEMPPROBE:
        case SensorConfig.HIGHTEMPMIX:
        case SensorConfig.HPXT_EX:
        case SensorConfig.HMXT_EX:
        case SensorConfig.UNSPECIFIED:
          elecampcoeff = ReadSensorDouble(57);
          break;
        default:
          elecampcoeff = CommsError;
          break;
      }

      return elecampcoeff;
    }
    /// <summary>
    /// Queues a READ of parameter 57 and returns the placeholder 0 without consulting the
    /// allow-list.
    /// </summary>
    public double ReadElectronicsAmplitudeCoefficient(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadElectronicsAmplitudeCoefficient();
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0d,
        SendParameter = Parameter.ELECAMPCOEFF,
        ParamNumber = 57
      };

      taskqueue.Add(toadd);

      return 0;
    }
    /// <summary>
    /// Uses the same allow-list as the read. Configs not named return HS_FAIL without sensor
    /// traffic, and named ones send the double unchecked.
    /// </summary>
    public HS_STATUS WriteElectronicsAmplitudeCoefficient(Double Number)
    {
      switch (customconfigs)
      {
        case SensorConfig.HP03:
        case SensorConfig.HM07:
        case SensorConfig.HT02:
        case SensorConfig.HL01:
        case SensorConfig.HL02:
        case SensorConfig.HP04:
        case SensorConfig.HM08:
        case SensorConfig.HMXT:
        case SensorConfig.HPORB3:
        case SensorConfig.HPSE2:
        case SensorConfig.HPSE3:
        case SensorConfig.HT03:
        case SensorConfig.HPXT2:
        case SensorConfig.HIGHTEMPPROBE:
        case SensorConfig.HIGHTEMPMIX:
        case SensorConfig.HPXT_EX:
        case SensorConfig.HMXT_EX:
        case SensorConfig.UNSPECIFIED:
          if (WriteToSensor(57, Number) == HS_STATUS.HS_SUCCESS)
          {
            elecampcoeff = Number;
            return HS_STATUS.HS_SUCCESS;
          }
          else
          {
            return HS_STATUS.HS_FAIL;
          }
        default:
          return HS_STATUS.HS_FAIL;
      }
    }

    /// <summary>
    /// Queues a WRITE of parameter 57 for any value and model and returns HS_SUCCESS.
    /// </summary>
    public HS_STATUS WriteElectronicsAmplitudeCoefficient(Double Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteElectronicsAmplitudeCoefficient(Number);
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.WRITE,
        ReturnValue = Number,
        SendParameter = Parameter.ELECAMPCOEFF,
        ParamNumber = 57
      };

      taskqueue.Add(toadd);

      return Sensor.HS_STATUS.HS_SUCCESS;
    }
    // Resonator Amplitude Coefficient
    public double ReadResonatorAmplitudeCoefficient()
    {
      // Same allow-list as the electronics amplitude coefficient, applied to parameter 58, with
      // unlisted configs getting CommsError cached in resampcoeff.
      switch (customconfigs)
      {
        case SensorConfig.HP03:
        case SensorConfig.HM07:
        case SensorConfig.HT02:
        case SensorConfig.HL01:
        case SensorConfig.HL02:
        case SensorConfig.HP04:
        case SensorConfig.HM08:
        case SensorConfig.HMXT:
        case SensorConfig.HPORB3:
        case SensorConfig.HPSE2:
        case SensorConfig.HPSE3:
        case SensorConfig.HT03:
        case SensorConfig.HPXT2:
        case SensorConfig.HIGHTEMPPROBE:
        case SensorConfig.HIGHTEMPMIX:
        case SensorConfig.HPXT_EX:
        case SensorConfig.HMXT_EX:
        case SensorConfig.UNSPECIFIED:
          resampcoeff = ReadSensorDouble(58);
          break;
        default:
          resampcoeff = CommsError;
          break;
      }

      return resampcoeff;
    }
    /// <summary>
    /// Queues a READ entry with ParamNumber 58 and returns the placeholder 0.
    /// </summary>
    public double ReadResonatorAmplitudeCoefficient(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadResonatorAmplitudeCoefficient();
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0d,
        SendParameter = Parameter.RESAMPCOEFF,
        ParamNumber = 58
      };

      taskqueue.Add(toadd);

      return 0;
    }
    /// <summary>
    /// Allow-listed configs send parameter 58 as a raw double. Others return HS_FAIL, and
    /// resampcoeff is untouched on any failure.
    /// </summary>
    public HS_STATUS WriteResonatorAmplitudeCoefficient(Double Number)
    {
      switch (customconfigs)
      {
        case SensorConfig.HP03:
        case SensorConfig.HM07:
        case SensorConfig.HT02:
        case SensorConfig.HL01:
        case SensorConfig.HL02:
        case SensorConfig.HP04:
        case SensorConfig.HM08:
        case SensorConfig.HMXT:
        case SensorConfig.HPORB3:
        case SensorConfig.HPSE2:
        case SensorConfig.HPSE3:
        case SensorConfig.HT03:
        case SensorConfig.HPXT2:
        case SensorConfig.HIGHTEMPPROBE:
        case SensorConfig.HIGHTEMPMIX:
        case SensorConfig.HPXT_EX:
        case SensorConfig.HMXT_EX:
        case SensorConfig.UNSPECIFIED:
          if (WriteToSensor(58, Number) == HS_STATUS.HS_SUCCESS)
          {
            resampcoeff = Number;
            return HS_STATUS.HS_SUCCESS;
          }
          else
          {
            return HS_STATUS.HS_FAIL;
          }
        default:
          return HS_STATUS.HS_FAIL;
      }
    }

    /// <summary>
    /// Queues a WRITE of parameter 58 without checks and returns HS_SUCCESS.
    /// </summary>
    public HS_STATUS WriteResonatorAmplitudeCoefficient(Double Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteResonatorAmplitudeCoefficient(Number);
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.WRITE,
        ReturnValue = Number,
        SendParameter = Parameter.RESAMPCOEFF,
        ParamNumber = 58
      };

      taskqueue.Add(toadd);

      return Sensor.HS_STATUS.HS_SUCCESS;
    }
    // Material Amplitude Coefficient
    public double ReadMaterialAmplitudeCoefficient()
    {
      // Same allow-list again, for parameter 59, with matampcoeff receiving CommsError for
      // unlisted configs.
      switch (customconfigs)
      {
        case SensorConfig.HP03:
        case SensorConfig.HM07:
        case SensorConfig.HT02:
        case SensorConfig.HL01:
        case SensorConfig.HL02:
        case SensorConfig.HP04:
        case SensorConfig.HM08:
        case SensorConfig.HMXT:
        case SensorConfig.HPORB3:
        case SensorConfig.HPSE2:
        case SensorConfig.HPSE3:
        case SensorConfig.HT03:
        case SensorConfig.HPXT2:
        case SensorConfig.HIGHTEMPPROBE:
        case SensorConfig.HIGHTEMPMIX:
        case SensorConfig.HPXT_EX:
        case SensorConfig.HMXT_EX:
        case SensorConfig.UNSPECIFIED:
          matampcoeff = ReadSensorDouble(59);
          break;
        default:
          matampcoeff = CommsError;
          break;
      }

      return matampcoeff;
    }
    /// <summary>
    /// Queues a READ of parameter 59 and returns the placeholder 0.
    /// </summary>
    public double ReadMaterialAmplitudeCoefficient(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadMaterialAmplitudeCoefficient();
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0d,
        SendParameter = Parameter.MATAMPCOEFF,
        ParamNumber = 59
      };

      taskqueue.Add(toadd);

      return 0;
    }
    /// <summary>
    /// Allow-listed configs write parameter 59 unscaled. The default branch returns HS_FAIL without
    /// contacting the sensor.
    /// </summary>
    public HS_STATUS WriteMaterialAmplitudeCoefficient(Double Number)
    {
      switch (customconfigs)
      {
        case SensorConfig.HP03:
        case SensorConfig.HM07:
        case SensorConfig.HT02:
        case SensorConfig.HL01:
        case SensorConfig.HL02:
        case SensorConfig.HP04:
        case SensorConfig.HM08:
        case SensorConfig.HMXT:
        case SensorConfig.HPORB3:
        case SensorConfig.HPSE2:
        case SensorConfig.HPSE3:
        case SensorConfig.HT03:
        case SensorConfig.HPXT2:
        case SensorConfig.HIGHTEMPPROBE:
        case SensorConfig.HIGHTEMPMIX:
        case SensorConfig.HPXT_EX:
        case SensorConfig.HMXT_EX:
        case SensorConfig.UNSPECIFIED:
          if (WriteToSensor(59, Number) == HS_STATUS.HS_SUCCESS)
          {
            matampcoeff = Number;
            return HS_STATUS.HS_SUCCESS;
          }
          else
          {
            return HS_STATUS.HS_FAIL;
          }
        default:
          return HS_STATUS.HS_FAIL;
      }
    }

    /// <summary>
    /// Queues a WRITE of parameter 59 and returns HS_SUCCESS regardless of model.
    /// </summary>
    public HS_STATUS WriteMaterialAmplitudeCoefficient(Double Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteMaterialAmplitudeCoefficient(Number);
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.WRITE,
        ReturnValue = Number,
        SendParameter = Parameter.MATAMPCOEFF,
        ParamNumber = 59
      };

      taskqueue.Add(toadd);

      return Sensor.HS_STATUS.HS_SUCCESS;
    }

    /// <summary>
    /// Parameter 13 is read as an integer and cached in avholddelay with no model check.
    /// </summary>
    public Int32 ReadAverageHoldDelay()
    {
      avholddelay = ReadSensorInt(13);
      return avholddelay;
    }

    /// <summary>
    /// Queues a READ of parameter 13. Its ReturnValue starts as integer 0 rather than 0d, and the
    /// method returns the placeholder 0.
    /// </summary>
    public Int32 ReadAverageHoldDelay(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadAverageHoldDelay();
      }

      SensorUpdate toadd = new SensorUpdate()
      {
        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0,
        SendParameter = Parameter.AVHOLDDELAY,
        ParamNumber = 13
      };

      taskqueue.Add(toadd);

      return 0;
    }

    public HS_STATUS WriteAverageHoldDelay(Int32 Number)
    {
      // Accepts 0 through 7 inclusive. A value of 7 is sent, while 8 or -1 return HS_FAIL without
      // contacting the sensor.
      if (Number < 8 && Number >= 0)
      {
        if (WriteToSensor(13, Number) == HS_STATUS.HS_SUCCESS)
        {
          avholddelay = Number;
          return HS_STATUS.HS_SUCCESS;
        }
        else
        {
          return HS_STATUS.HS_FAIL;
        }
      }
      return HS_STATUS.HS_FAIL;
    }

    public HS_STATUS WriteAverageHoldDelay(Int32 Number, bool AddToQueue)
    {

      if (!AddToQueue)
      {
        return WriteAverageHoldDelay(Number);
      }

      // The queued path accepts only 0 through 5. A 6 or 7, which the direct write would send, is
      // not queued here, and HS_FAIL is returned.
      if (Number < 6 && Number >= 0)
      {
        SensorUpdate toadd = new SensorUpdate()
        {

          MessageTyperequired = HydroLink.MessageType.WRITE,
          ReturnValue = Number,
          SendParameter = Parameter.AVHOLDDELAY,
          ParamNumber = 13

        };

        taskqueue.Add(toadd);
      }
      else
        return HS_STATUS.HS_FAIL;
      return Sensor.HS_STATUS.HS_SUCCESS;
    }

    /// <summary>
    /// Parameter 14 is read as an integer and cached in smoothtime, whatever the model.
    /// </summary>
    public Int32 ReadSmoothTime()
    {
      smoothtime = ReadSensorInt(14);
      return smoothtime;
    }

    /// <summary>
    /// Queues a READ of parameter 14 and returns the placeholder 0.
    /// </summary>
    public Int32 ReadSmoothTime(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadSmoothTime();
      }

      SensorUpdate toadd = new SensorUpdate()
      {

        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = 0,
        SendParameter = Parameter.SMOOTHTIME,
        ParamNumber = 14

      };

      taskqueue.Add(toadd);

      return 0;
    }

    public HS_STATUS WriteSmoothTime(Int32 Number)
    {

      // The upper limit applies only to UNSPECIFIED and HM05V1PRE15, so 5 is their largest
      // accepted value and 6 fails. Other configs have no upper bound here, so 20 on HM06 goes to
      // the sensor.
      if (Number > 5 && (customconfigs == SensorConfig.UNSPECIFIED || customconfigs == SensorConfig.HM05V1PRE15))
      {
        return HS_STATUS.HS_FAIL;
      }

      // Negative values are rejected for every config. This check and the one above both return
      // HS_FAIL, so their order does not change the result.
      if (Number < 0)
      {
        return HS_STATUS.HS_FAIL;
      }

      if (WriteToSensor(14, Number) == HS_STATUS.HS_SUCCESS)
      {
        smoothtime = Number;
        return HS_STATUS.HS_SUCCESS;
      }
      else
      {
        return HS_STATUS.HS_FAIL;
      }
    }

    public HS_STATUS WriteSmoothTime(Int32 Number, bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return WriteSmoothTime(Number);
      }


      // The queued path checks only the lower bound, so 8 on HM05V1PRE15 is queued even though the
      // direct write refuses it. A negative value is dropped with HS_FAIL.
      if (Number >= 0)
      {
        SensorUpdate toadd = new SensorUpdate()
        {

          MessageTyperequired = HydroLink.MessageType.WRITE,
          ReturnValue = Number,
          SendParameter = Parameter.SMOOTHTIME,
          ParamNumber = 14

        };

        taskqueue.Add(toadd);
      }
      else
        return HS_STATUS.HS_FAIL;
      return Sensor.HS_STATUS.HS_SUCCESS;
    }

    /// <summary>
    /// Parameter 15 is read as a string and cached in mixermask, with no model check.
    /// </summary>
    public string ReadMixerMask()
    {
      mixermask = ReadSensorString(15);
      return mixermask;
    }

    /// <summary>
    /// The queued path adds a READ of parameter 15, whose ReturnValue starts as a string. It
    /// returns a placeholder string rather than the mask and leaves mixermask unchanged.
    /// </summary>
    public string ReadMixerMask(bool AddToQueue)
    {
      if (!AddToQueue)
      {
        return ReadMixerMask();
      }

      SensorUpdate toadd = new SensorUpdate()
      {

        MessageTyperequired = HydroLink.MessageType.READ,
        ReturnValue = "",
        SendParameter = Parameter.MIXERMASK,
        ParamNumber = 15

      };

      taskqueue.Add(toadd);

      return "";
    }

  }
}
