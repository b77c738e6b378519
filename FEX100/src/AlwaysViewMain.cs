/*
 * Checks a fixed list of named device items against hard-coded numeric ranges when the StartAlways
 * dataset is verified. The items are visited in a fixed order. For each one the method looks the
 * item up in objdtgItems and registers it for the moment if it is not there yet. It then reads the
 * current value and converts it to double with objCurrentFrameCulture, removes any registration it
 * made itself, and tests the number against an inclusive range. The first value outside its range
 * ends the walk with false, and a walk that finishes yields true. Null references, overflows and
 * invalid casts raised along the way are logged and also yield false, while a missing item
 * collection is logged and yields true.
 */
#region

using System;
using DRAVEVIO.DTM500.Library;

using System.Collections.Generic;

#endregion

namespace FEX100
{
    /// <summary>
    /// This class implements the view to show StartAlways settings.
    /// </summary>
    public sealed partial class AlwaysView : IView,
        IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region Members

        /// <summary>
        /// This methos used to the verify the dataset.
        ///<remarks>Returns true if the value is with in the range</remarks>
        /// </summary>

        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            // The try covers every lookup, registration and conversion below, so any of the three
            // caught exception types turns the whole verification into false instead of reaching
            // the caller.
            try
            {
                // Without the item collection no value can be read at all, so the checks are
                // skipped instead of being run.
                if (objdtgItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME,
                        "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                    // Returning true here means a missing collection never blocks the dataset;
                    // false comes only from a value that was read and found out of range, or from
                    // a caught exception.
                    return true;
                }

                // One double is shared by every block; each block overwrites it before comparing,
                // so no earlier value can leak into a later test.
                double x;
                //DataTypeId =instance id =2 6 bytes for 4 bytes of data
                bool blnRegister = false;
                // The lookup comes first, so an item that other code has already registered is
                // read as it is and left registered; only registrations made by this method are
                // removed again.
                DTGSVItem di = objdtgItems.GetItemByName("finalAssemblyNumber");
                if (di == null)
                {
                    // Integer items are registered with _inst_32_int_ and the rest with _float_,
                    // but every read value is converted to double, so the same kind of comparison
                    // serves both.
                    di = objdtgItems.Register(DataTypeId._inst_32_int_, "finalAssemblyNumber", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                // If the lookup and Register both give null, the item is skipped and cannot cause
                // a false result; it counts as passing.
                if (di != null)
                {

                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("finalAssemblyNumber"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        // The temporary registration is removed before the range test, so
                        // returning false below does not leave it behind; the item is fetched by
                        // name again here rather than through di.
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("finalAssemblyNumber"));
                    }
                    // Bounds are inclusive: 0 and 16777215 pass, while -1 or 16777216 return false
                    // at once and skip every later item.
                    if ((x < 0) || (x > 16777215))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                // blnRegister has just been reset, so a registration made for the previous item
                // cannot cause this item to be unregistered wrongly.
                di = objdtgItems.GetItemByName("ProbeSensorBore.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "ProbeSensorBore.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("ProbeSensorBore.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("ProbeSensorBore.value"));
                    }
                    // The window is 1 to 5000 inclusive; a null current value converts to 0 and
                    // fails here, whereas items whose lower bound is 0 accept it.
                    if ((x < 1) || (x > 5000))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                // Same per-item pattern as above: look up, register for the moment if absent,
                // read, unregister, then test.
                di = objdtgItems.GetItemByName("InsertionFactor");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "InsertionFactor", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("InsertionFactor"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("InsertionFactor"));
                    }
                    // InsertionFactor allows 0.0 through 3.0; 3.0 passes and 3.01 returns false.
                    if ((x < 0.0) || (x > 3.0))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("ProfileFactor");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "ProfileFactor", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("ProfileFactor"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("ProfileFactor"));
                    }
                    // ProfileFactor uses the same 0.0 to 3.0 window as InsertionFactor; the two
                    // are tested one after the other, and either one out of range is enough to
                    // fail.
                    if ((x < 0.0) || (x > 3.0))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("FlowValuesUnits.unitsCode");
                if (di == null)
                {
                    // This item is registered as _float_ and tested as a real number, so a value
                    // such as 12.5 passes the 0 to 100000 window just as 12 does.
                    di = objdtgItems.Register(DataTypeId._float_, "FlowValuesUnits.unitsCode", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("FlowValuesUnits.unitsCode"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("FlowValuesUnits.unitsCode"));
                    }
                    if ((x < 0.0) || (x > 100000.0))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("UserSystemSpanRatio.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "UserSystemSpanRatio.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("UserSystemSpanRatio.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("UserSystemSpanRatio.value"));
                    }
                    // The window is symmetric: -250 and 250 pass, -250.1 and 250.1 fail.
                    if ((x < -250) || (x > 250))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("UserSystemZeroVelocity.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "UserSystemZeroVelocity.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("UserSystemZeroVelocity.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("UserSystemZeroVelocity.value"));
                    }
                    // Accepts -50 through 50 inclusive; 50 passes, 50.5 fails.
                    if ((x < -50) || (x > 50))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("UserCutOffLevelQmaxRatio.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "UserCutOffLevelQmaxRatio.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("UserCutOffLevelQmaxRatio.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("UserCutOffLevelQmaxRatio.value"));
                    }
                    // Accepts 0 through 10; a negative value such as -0.1 fails.
                    if ((x < 0) || (x > 10))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("UserCutOffHysteresisQmaxRatio.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "UserCutOffHysteresisQmaxRatio.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("UserCutOffHysteresisQmaxRatio.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("UserCutOffHysteresisQmaxRatio.value"));
                    }
                    // Accepts 0 through 50; this upper bound is five times the one for the cut-off
                    // level ratio just above.
                    if ((x < 0) || (x > 50))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("FactorySensorSpanRatio.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "FactorySensorSpanRatio.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("FactorySensorSpanRatio.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("FactorySensorSpanRatio.value"));
                    }
                    // The window is -500 to 500, twice as wide as the -250 to 250 window used for
                    // UserSystemSpanRatio.
                    if ((x < -500) || (x > 500))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("FactorySensorZeroVelocity.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "FactorySensorZeroVelocity.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("FactorySensorZeroVelocity.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("FactorySensorZeroVelocity.value"));
                    }
                    // Uses the same -50 to 50 window as UserSystemZeroVelocity; 49.9 passes, -50.1
                    // fails.
                    if ((x < -50) || (x > 50))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("SpanTrimWWRatio.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "SpanTrimWWRatio.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("SpanTrimWWRatio.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("SpanTrimWWRatio.value"));
                    }
                    // Accepts -50 through 50 inclusive, like the two zero velocity items.
                    if ((x < -50) || (x > 50))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("NominalCoilCurrent.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "NominalCoilCurrent.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("NominalCoilCurrent.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("NominalCoilCurrent.value"));
                    }
                    // The lower bound is 10, so values from 0 up to just below 10 fail here even
                    // though they are in range for most other items.
                    if ((x < 10) || (x > 200))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("FactoryCutOffLevelVelocity.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "FactoryCutOffLevelVelocity.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("FactoryCutOffLevelVelocity.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("FactoryCutOffLevelVelocity.value"));
                    }
                    // Accepts 0 through 50; -0.5 fails.
                    if ((x < 0) || (x > 50))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =2 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("FactoryCutOffNumAveragingSamples");
                if (di == null)
                {
                    // Registered as an integer item; after conversion 59 passes and 60 fails, and
                    // 0 passes, so a null value read as 0 is accepted.
                    di = objdtgItems.Register(DataTypeId._inst_32_int_, "FactoryCutOffNumAveragingSamples", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("FactoryCutOffNumAveragingSamples"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("FactoryCutOffNumAveragingSamples"));
                    }
                    if ((x < 0) || (x > 59))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("output1Freq.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "output1Freq.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("output1Freq.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("output1Freq.value"));
                    }
                    // output1Freq accepts negative values down to -5250, while output2Freq below
                    // accepts only 0 through 5250; -100 passes here and would fail there.
                    if ((x < -5250) || (x > 5250))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("output2Freq.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "output2Freq.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("output2Freq.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("output2Freq.value"));
                    }
                    // Lower bound 0, upper bound 5250; 5250 passes, 5250.5 fails.
                    if ((x < 0) || (x > 5250))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("actualOutputValue.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "actualOutputValue.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("actualOutputValue.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("actualOutputValue.value"));
                    }
                    // Accepts 4 through 20.5; 3.9 fails, 20.5 passes, 20.6 fails, and a null value
                    // read as 0 fails.
                    if ((x < 4) || (x > 20.5))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("pulseWidth.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "pulseWidth.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("pulseWidth.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("pulseWidth.value"));
                    }
                    // The lower bound 0.09 means 0.1 passes while 0.05 and 0 fail, so this item
                    // cannot be left at 0.
                    if ((x < 0.09) || (x > 2000))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("limitFreq.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "limitFreq.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("limitFreq.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("limitFreq.value"));
                    }
                    // Accepts 0.25 through 5250; 0.2 fails.
                    if ((x < 0.25) || (x > 5250))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("pulseFactor.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "pulseFactor.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("pulseFactor.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("pulseFactor.value"));
                    }
                    // Accepts 0.00001 through 10000000; 0 and 0.000001 both fail, 0.00001 itself
                    // passes.
                    if ((x < 0.00001) || (x > 10000000))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("fScaleFreq.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "fScaleFreq.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("fScaleFreq.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("fScaleFreq.value"));
                    }
                    // Lower bound 0.25 as for limitFreq, but the upper bound is 10000000 as for
                    // pulseFactor.
                    if ((x < 0.25) || (x > 10000000))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("alarmLowValue.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "alarmLowValue.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("alarmLowValue.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("alarmLowValue.value"));
                    }
                    // A narrow window of 3.5 to 3.6; 3.55 passes, 3.4 and 3.7 fail.
                    if ((x < 3.5) || (x > 3.6))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("alarmHighValue.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "alarmHighValue.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("alarmHighValue.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("alarmHighValue.value"));
                    }
                    // Accepts 21 through 23; 22 passes, 20.9 fails.
                    if ((x < 21) || (x > 23))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("BackoffVoltage.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "BackoffVoltage.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("BackoffVoltage.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("BackoffVoltage.value"));
                    }
                    // Accepts -3 through 3; -3.1 fails.
                    if ((x < -3) || (x > 3))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("CoilInductance.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "CoilInductance.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("CoilInductance.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("CoilInductance.value"));
                    }
                    // Accepts -999 through 999; 1000 fails.
                    if ((x < -999) || (x > 999))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("CoilImpedanceDeviation.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "CoilImpedanceDeviation.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("CoilImpedanceDeviation.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("CoilImpedanceDeviation.value"));
                    }
                    // Accepts -100 through 100; -100.5 fails.
                    if ((x < -100) || (x > 100))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =2 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("contrast");
                if (di == null)
                {
                    // contrast is registered as an integer item; 0 and 100 pass, 101 fails.
                    di = objdtgItems.Register(DataTypeId._inst_32_int_, "contrast", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("contrast"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("contrast"));
                    }
                    if ((x < 0) || (x > 100))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                // The same item and the same 1 to 5000 window as the earlier ProbeSensorBore
                // check; if that earlier block removed a temporary registration, this lookup
                // returns null and registers the item once more.
                di = objdtgItems.GetItemByName("ProbeSensorBore.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "ProbeSensorBore.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("ProbeSensorBore.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("ProbeSensorBore.value"));
                    }
                    if ((x < 1) || (x > 5000))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("SpecialSensorBore.value");
                if (di == null)
                {
                    // Registered as _float_ like ProbeSensorBore and tested against the same 1 to
                    // 5000 window.
                    di = objdtgItems.Register(DataTypeId._float_, "SpecialSensorBore.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("SpecialSensorBore.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("SpecialSensorBore.value"));
                    }
                    if ((x < 1) || (x > 5000))
                    {
                        return false;
                    }
                }

                //DataTypeId =instance id =4 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("SpecialSensorQmaxDNinUserUnit.value");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._float_, "SpecialSensorQmaxDNinUserUnit.value", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("SpecialSensorQmaxDNinUserUnit.value"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("SpecialSensorQmaxDNinUserUnit.value"));
                    }
                    // Accepts 0.0 through 100000.0, the same window as FlowValuesUnits.unitsCode.
                    if ((x < 0.0) || (x > 100000.0))
                    {
                        return false;
                    }
                }


                //DataTypeId =instance id =2 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("transmitterIdHARTForm");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._inst_32_int_, "transmitterIdHARTForm", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {
                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("transmitterIdHARTForm"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("transmitterIdHARTForm"));
                    }
                    // Same upper bound as finalAssemblyNumber, but the lower bound is 1, so 0
                    // fails here although it passes there.
                    if ((x < 1) || (x > 16777215))
                    {
                        return false;
                    }
                }
                //DataTypeId =instance id =2 6 bytes for 4 bytes of data
                blnRegister = false;
                di = objdtgItems.GetItemByName("pin");
                if (di == null)
                {
                    di = objdtgItems.Register(DataTypeId._inst_32_int_, "pin", false, DTGSVItemType.DTGSVIT_Device);
                    blnRegister = true;
                }
                if (di != null)
                {

                    x = Convert.ToDouble(objdtgItems.GetItemCurrentValue("pin"), objCurrentFrameCulture);
                    if (blnRegister == true)
                    {
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("pin"));
                    }
                    // pin is read as an integer item and must lie in 1 through 65535; 0 and 65536
                    // both fail. This is the last item, so passing it leads to the final true.
                    if ((x < 1) || (x > 65535))
                    {
                        return false;
                    }
                }


            }
            catch (System.NullReferenceException err)
            {
                // A null reference raised during any lookup, registration or read is logged with
                // its message and stack trace, and the dataset is then reported as not valid.
                DebugTrace.LogError(COMPONENT_NAME,
                    "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + err.Message);
                DebugTrace.LogError(COMPONENT_NAME,
                    "Stack Trace :" + err.StackTrace);
                return false;
            }
            catch (System.OverflowException err)
            {
                // An overflow raised while reading or converting a value is logged in the same two
                // lines and also yields false.
                DebugTrace.LogError(COMPONENT_NAME,
                    "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + err.Message);
                DebugTrace.LogError(COMPONENT_NAME,
                     "Stack Trace :" + err.StackTrace);
                return false;
            }
            catch (System.InvalidCastException err)
            {
                DebugTrace.LogError(COMPONENT_NAME,
                    "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + err.Message);
                DebugTrace.LogError(COMPONENT_NAME,
                     "Stack Trace :" + err.StackTrace);
                return false;
            }
            // Reached only when no block returned false. Items whose lookup and registration both
            // gave null were skipped and do not affect this result.
            return true;
        }
        #endregion      // Members
    }

}
