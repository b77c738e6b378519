/*
 * Keeps a device's unit-dependent values consistent when the static pressure unit or the sensor
 * temperature unit changes. Register must run first. It registers float and enum items with the
 * shared DTGSVItems collection, records each unit's current code as the "old" unit and subscribes
 * to both unit items' ValueChanged events. On a unit change, the matching handler reads each
 * dependent value, converts it from the old unit to the new one with
 * Helper.ChangeUnitValueProfibus, writes it back and only then stores the new code as the old
 * unit. For static pressure, the converted sensor limits also set four widened bound items for the
 * two scale-in items.
 */
using DRAVEVIO.DTM500.Library;
using System;


namespace SYDENIX
{
    /// <summary>
    /// UnitConversion
    /// </summary>

    internal sealed class UnitConversion : IDTGSVItems
    {
        /// <summary>
        /// Prefixes joined to a scale item name to form the names of separate items that hold that
        /// item's lower and upper bound; SetRangeLimits writes all four of them.
        /// </summary>
        const string MINLIMIT = "&&CurrentLimitMin&&";
        const string MAXLIMIT = "&&CurrentLimitMax&&";

        /// <summary>
        /// Constructor of UnitConversion
        /// </summary>
        /// <param name="dtgItems"></param>
        public UnitConversion(DTGSVItems dtgItems)
        {
            // Every registration, read and write in this class goes through this one collection,
            // so any item name used here refers to an item in it.
            svItems = dtgItems;
            objAlwaysView = Helper.AlwaysView;
        }

        /// <summary>
        /// Registers items for Unit Conversion
        /// </summary>

        public void Register()
        {
            // The returned item objects are kept in fields because the handlers read their
            // ItemName and return early if any of them is null.
            sensorTemperatureSensorLimits_loLim = svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), "PT__LOW_TEMPERATURE_LIMIT",
                                                                    false, DTGSVItemType.dtgsvtDigital);
            sensorTemperatureSensorLimits_hiLim = svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), "PT__HIGH_TEMPERATURE_LIMIT",
                                                                    false, DTGSVItemType.dtgsvtDigital);

            staticPressureSensorLimits_hiLim = svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), "PT__STATIC_PRESSURE_SENSOR_HI_LIM",
                                                                    false, DTGSVItemType.dtgsvtDigital);
            staticPressureSensorLimits_loLim = svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), "PT__STATIC_PRESSURE_SENSOR_LO_LIM",
                                                                    false, DTGSVItemType.dtgsvtDigital);

            // The 100 and 0 scale-in values are converted on a pressure unit change, and their
            // bounds are set from the converted sensor limits.
            staticPressureScaleIn_hiLim = svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), "PT__STATIC_P_SCALE_IN_100",
                                                                    false, DTGSVItemType.dtgsvtDigital);
            staticPressureScaleIn_loLim = svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), "PT__STATIC_P_SCALE_IN_0",
                                                                    false, DTGSVItemType.dtgsvtDigital);
            //Single Point Calibration
            if (svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), MINLIMIT + "PT__STATIC_P_SCALE_IN_0",
                                                                    false, DTGSVItemType.dtgsvtDigital) == null)
            {

                // A failed registration is only logged and Register carries on, so later writes to
                // this name depend on whatever the collection does with an unregistered item.
                DebugTrace.LogError(strComponentName, "Error in registering " + MINLIMIT + "PT__STATIC_P_SCALE_IN_0");
            }
            if (svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), MAXLIMIT + "PT__STATIC_P_SCALE_IN_0",
                                                                    false, DTGSVItemType.dtgsvtDigital) == null)
            {

                DebugTrace.LogError(strComponentName, "Error in registering " + MAXLIMIT + "PT__STATIC_P_SCALE_IN_0");
            }
            if (svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), MINLIMIT + "PT__STATIC_P_SCALE_IN_100",
                                                                  false, DTGSVItemType.dtgsvtDigital) == null)
            {

                DebugTrace.LogError(strComponentName, "Error in registering " + MINLIMIT + "PT__STATIC_P_SCALE_IN_100");
            }
            if (svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), MAXLIMIT + "PT__STATIC_P_SCALE_IN_100",
                                                                  false, DTGSVItemType.dtgsvtDigital) == null)
            {

                DebugTrace.LogError(strComponentName, "Error in registering " + MAXLIMIT + "PT__STATIC_P_SCALE_IN_100");
            }
            // This item is not kept in a field; both methods that use it reach it through its name
            // string.
            if (svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), "PT__STATIC_P_CAL_MIN_SPAN",
                                                                  false, DTGSVItemType.dtgsvtDigital) == null)
            {

                DebugTrace.LogError(strComponentName, "Error in registering PT__STATIC_P_CAL_MIN_SPAN");
            }

            sensorTemperatureUnit = svItems.Register((DataTypeId)(DataTypeId.dtgsv_Enum), "PT__TEMPERATURE_UNIT",
                                                                    false, DTGSVItemType.dtgsvtDigital);
            // The current temperature unit is read before the handler is attached, so the first
            // change converts from the unit the stored values are actually in.
            oldSensorTempUnit = Convert.ToInt32(svItems.GetItemCurrentValue(sensorTemperatureUnit.ItemName),
                                                                objAlwaysView.CurrentFrameCulture);


            // From here on, a change to the temperature unit item runs
            // sensorTemperatureUnit_ValueChanged.
            sensorTemperatureUnit.ValueChanged += new EventHandler<ValueChangedEventArgs>(sensorTemperatureUnit_ValueChanged);

            maxWorkingPressure_value = svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), "PT__SENSOR_MAX_STATIC_PRESSURE",
                                                                    false, DTGSVItemType.dtgsvtDigital);
            sensorTemperatureLowSensorTrimming_value = svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), "PT__SENSOR_TEMP_TRIM_VALUE",
                                                                    false, DTGSVItemType.dtgsvtDigital);

            staticPressureScaleIn_unit = svItems.Register((DataTypeId)(DataTypeId.dtgsv_Enum), "PT__STATIC_P_SEC_VALUE_1_UNIT",
                                                                    false, DTGSVItemType.dtgsvtDigital);

            // Same snapshot for the static pressure unit; this value is the "from" unit of the
            // first pressure conversion.
            oldStaticPressureUnit = Convert.ToInt32(svItems.GetItemCurrentValue(staticPressureScaleIn_unit.ItemName),
                                                                objAlwaysView.CurrentFrameCulture);


            staticPressureScaleIn_unit.ValueChanged += new EventHandler<ValueChangedEventArgs>(staticPressureScaleIn_unit_ValueChanged);

            staticPressureHighSensorTrimming_value = svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), "PT__STATIC_P_CAL_POINT_HI",
                                                                    false, DTGSVItemType.dtgsvtDigital);
            staticPressureLowSensorTrimming_value = svItems.Register((DataTypeId)(DataTypeId.dtgsv_Float), "PT__STATIC_P_CAL_POINT_LO",
                                                                    false, DTGSVItemType.dtgsvtDigital);
        }
        /// <summary>
        /// UnRegisters unit conversion items
        /// </summary>

        public void UnRegister()
        {
        }

        /// <summary>
        /// Event to change the static pressure units.
        /// </summary>
        /// <param name="sender">Sender indicates the invoked object in which the event listener is register.</param>
        /// <param name="e">Event Argument</param>
        void staticPressureScaleIn_unit_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                // Both flags are true: nothing happens if the unit code is unchanged, and the two
                // calibration points are converted along with the rest. Only
                // NullReferenceException is caught and logged; any other exception reaches the
                // event's raiser.
                OnStaticPressureScaleInUnitChanged(e.Value, true, true);
            }
            catch (System.NullReferenceException NullRef)
            {
                DebugTrace.LogError(strComponentName, "Error occured" + NullRef.Message);
            }
        }

        /// <summary>
        /// Converts every static-pressure-dependent value from oldStaticPressureUnit to
        /// staticUnitValue. When checkequality is false, the conversion runs even if the codes
        /// match. When blnConvertBalancePoints is false, the high and low calibration points keep
        /// their stored numbers. The method is internal, so code outside the event path can trigger
        /// it with its own flags.
        /// </summary>
        internal void OnStaticPressureScaleInUnitChanged(object staticUnitValue, bool checkequality, bool blnConvertBalancePoints)
        {
            // If any of these items failed to register, the method returns without converting
            // anything, and the recorded old unit stays as it was.
            if (maxWorkingPressure_value == null ||
                sensorTemperatureUnit == null ||
                staticPressureScaleIn_unit == null ||
                staticPressureSensorLimits_hiLim == null ||
                staticPressureSensorLimits_loLim == null ||
                staticPressureScaleIn_hiLim == null ||
                staticPressureScaleIn_loLim == null)
            {
                return;

            }



            // The unit code is parsed with the frame culture and later cast to PROFIBUSUnitValue
            // for both sides of each conversion.
            Int32 intNewStPressureUnitValue = Convert.ToInt32(staticUnitValue, objAlwaysView.CurrentFrameCulture);

            if (checkequality == true)
            {
                if (intNewStPressureUnitValue == oldStaticPressureUnit)
                {
                    return;
                }
            }

            // Both limits are read before either is written, so each conversion starts from a
            // value still in the old unit.
            double doubleStaticPressure_hiLim = Convert.ToDouble(svItems.GetItemCurrentValue(staticPressureSensorLimits_hiLim.ItemName), objAlwaysView.CurrentFrameCulture);
            double doubleStaticPressure_loLim = Convert.ToDouble(svItems.GetItemCurrentValue(staticPressureSensorLimits_loLim.ItemName), objAlwaysView.CurrentFrameCulture);

            svItems.PutItemValue(staticPressureSensorLimits_hiLim.ItemName, Helper.ChangeUnitValueProfibus(doubleStaticPressure_hiLim, (PROFIBUSUnitValue)oldStaticPressureUnit, (PROFIBUSUnitValue)intNewStPressureUnitValue));
            svItems.PutItemValue(staticPressureSensorLimits_loLim.ItemName, Helper.ChangeUnitValueProfibus(doubleStaticPressure_loLim, (PROFIBUSUnitValue)oldStaticPressureUnit, (PROFIBUSUnitValue)intNewStPressureUnitValue));
            // Must follow the two writes above: it reads the limits back, so the bounds are
            // computed from values already in the new unit.
            SetRangeLimits(Convert.ToDouble(svItems.GetItemCurrentValue(staticPressureSensorLimits_loLim),Helper.AlwaysView.CurrentFrameCulture ), Convert.ToDouble(svItems.GetItemCurrentValue(staticPressureSensorLimits_hiLim),Helper.AlwaysView.CurrentFrameCulture));

            double doubleStaticPressure_scaleIn_hiLim = Convert.ToDouble(svItems.GetItemCurrentValue(staticPressureScaleIn_hiLim.ItemName), objAlwaysView.CurrentFrameCulture);
            double doubleStaticPressure_scaleIn_loLim = Convert.ToDouble(svItems.GetItemCurrentValue(staticPressureScaleIn_loLim.ItemName), objAlwaysView.CurrentFrameCulture);

            svItems.PutItemValue(staticPressureScaleIn_hiLim.ItemName, Helper.ChangeUnitValueProfibus(doubleStaticPressure_scaleIn_hiLim, (PROFIBUSUnitValue)oldStaticPressureUnit, (PROFIBUSUnitValue)intNewStPressureUnitValue));

            svItems.PutItemValue(staticPressureScaleIn_loLim.ItemName, Helper.ChangeUnitValueProfibus(doubleStaticPressure_scaleIn_loLim, (PROFIBUSUnitValue)oldStaticPressureUnit, (PROFIBUSUnitValue)intNewStPressureUnitValue));

            // The maximum working pressure is converted with the same old and new codes as the
            // limits.
            double MaxWorkingPressure = Helper.ChangeUnitValueProfibus(Convert.ToDouble(svItems.GetItemCurrentValue(maxWorkingPressure_value.ItemName)
                                                                   , objAlwaysView.CurrentFrameCulture),
                                                          (PROFIBUSUnitValue)oldStaticPressureUnit,
                                                          (PROFIBUSUnitValue)intNewStPressureUnitValue);
            svItems.PutItemValue(maxWorkingPressure_value.ItemName, MaxWorkingPressure);

            double doubleSpMin = Convert.ToDouble((svItems.GetItemCurrentValue("PT__STATIC_P_CAL_MIN_SPAN")), objAlwaysView.CurrentFrameCulture);
            doubleSpMin = Helper.ChangeUnitValueProfibus(doubleSpMin, (PROFIBUSUnitValue)oldStaticPressureUnit, (PROFIBUSUnitValue)intNewStPressureUnitValue);
            // Only the minimum span is rounded, to four decimals; for example 0.123456 becomes
            // 0.1235. The other converted values are written unrounded.
            doubleSpMin = Math.Round(doubleSpMin, 4);
            svItems.PutItemValue("PT__STATIC_P_CAL_MIN_SPAN", doubleSpMin);
            // The two calibration points are read and converted only when the caller asks for it.
            if (blnConvertBalancePoints)
            {
                double doubleBalancePointHigh = Convert.ToDouble((svItems.GetItemCurrentValue(staticPressureHighSensorTrimming_value.ItemName)), objAlwaysView.CurrentFrameCulture);
                double doubleBalancePointLow = Convert.ToDouble((svItems.GetItemCurrentValue(staticPressureLowSensorTrimming_value.ItemName)), objAlwaysView.CurrentFrameCulture);

                svItems.PutItemValue(staticPressureHighSensorTrimming_value.ItemName, Helper.ChangeUnitValueProfibus(doubleBalancePointHigh,
                                                (PROFIBUSUnitValue)oldStaticPressureUnit, (PROFIBUSUnitValue)intNewStPressureUnitValue));
                svItems.PutItemValue(staticPressureLowSensorTrimming_value.ItemName, Helper.ChangeUnitValueProfibus(doubleBalancePointLow,
                                                (PROFIBUSUnitValue)oldStaticPressureUnit, (PROFIBUSUnitValue)intNewStPressureUnitValue));
            }

            // Passes the new unit code to Helper under the name PT__STATIC_P_SENSOR_UNIT.
            Helper.UpdateUIntSVDObject("PT__STATIC_P_SENSOR_UNIT", intNewStPressureUnitValue);

            // Recorded last, after all writes. If an exception is thrown earlier, the previous
            // code stays recorded even though some items may already hold converted values.
            oldStaticPressureUnit = intNewStPressureUnitValue;


        }
        /// <summary>
        /// Sets the Limit values
        /// </summary>
        /// <param name="lowersensorlimitValue">lower sensor limit</param>
        /// <param name="uppersensorlimitValue">upper sensor limit</param>
        private void SetRangeLimits(double lowersensorlimitValue ,double uppersensorlimitValue)
        {
            // Widens each limit outward by 5% of its magnitude, and Math.Abs keeps the widening
            // outward for negative values. For example, lower −100 gives −105 and upper 200 gives
            // 210. A lower limit of 50 gives 47.5, and an upper limit of −10 gives −9.5.
            double lowSensorLimitPercent = lowersensorlimitValue - (Math.Abs(lowersensorlimitValue) * 5) / 100;
            double highSensorLimitPercent = uppersensorlimitValue + (Math.Abs(uppersensorlimitValue) * 5) / 100;

            // The 0% and 100% scale items both receive the same pair of bounds.
            svItems.PutItemValue(MINLIMIT + "PT__STATIC_P_SCALE_IN_0", lowSensorLimitPercent);
            svItems.PutItemValue(MAXLIMIT + "PT__STATIC_P_SCALE_IN_0", highSensorLimitPercent);
            svItems.PutItemValue(MINLIMIT + "PT__STATIC_P_SCALE_IN_100", lowSensorLimitPercent);
            svItems.PutItemValue(MAXLIMIT + "PT__STATIC_P_SCALE_IN_100", highSensorLimitPercent);
        }
        /// <summary>
        /// Passed as the component name to every DebugTrace.LogError call in this class.
        /// </summary>
        private string strComponentName = "Start Always View - UnitConversion";

        #region Datamembers

        /// <summary>
        /// Shared with the caller through the constructor; this class registers into it and never
        /// unregisters, since UnRegister does nothing.
        /// </summary>
        DTGSVItems svItems;

        DTGSVItem sensorTemperatureUnit;
        DTGSVItem sensorTemperatureSensorLimits_hiLim;
        DTGSVItem sensorTemperatureSensorLimits_loLim;

        DTGSVItem staticPressureScaleIn_unit;
        DTGSVItem staticPressureSensorLimits_hiLim;
        DTGSVItem staticPressureSensorLimits_loLim;

        DTGSVItem staticPressureScaleIn_loLim;
        DTGSVItem staticPressureScaleIn_hiLim;
        DTGSVItem maxWorkingPressure_value;


        /// <summary>
        /// The unit code that the stored pressure values are currently expressed in. Register sets
        /// it, and OnStaticPressureScaleInUnitChanged advances it after each conversion.
        /// </summary>
        Int32 oldStaticPressureUnit;
        /// <summary>
        /// The same for temperature values; set in Register and advanced only in
        /// sensorTemperatureUnit_ValueChanged.
        /// </summary>
        Int32 oldSensorTempUnit;

        /// <summary>
        /// Provides CurrentFrameCulture, which is used for every number parse in this class.
        /// </summary>
        IAlwaysView objAlwaysView;

        DTGSVItem sensorTemperatureLowSensorTrimming_value;
        DTGSVItem staticPressureLowSensorTrimming_value;
        DTGSVItem staticPressureHighSensorTrimming_value;


        #endregion

        #region EventHandlers
        /// <summary>
        /// Event to change the sensor temperature units.
        /// </summary>
        /// <param name="sender">Sender indicates the invoked object in which the event listener is register.</param>
        /// <param name="e">Event Argument</param>
        void sensorTemperatureUnit_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // The handler returns without converting if the unit item or either temperature limit
            // failed to register.
            if (sensorTemperatureUnit == null ||
                sensorTemperatureSensorLimits_hiLim == null ||
                sensorTemperatureSensorLimits_loLim == null)
            {
                return;
            }

            // Unlike the pressure path, this handler has no caller-supplied flags, so a conversion
            // always needs a real change of unit code.
            Int32 intNewSensorTemperatureUnitvalue = Convert.ToInt32(e.Value, objAlwaysView.CurrentFrameCulture);
            //check to avoid loop error
            if (oldSensorTempUnit != intNewSensorTemperatureUnitvalue)
            {
                //sensor temperature sensor limits
                double doubleSensorTemperature_hiLim = Convert.ToDouble(svItems.GetItemCurrentValue(sensorTemperatureSensorLimits_hiLim.ItemName),
                                                                        objAlwaysView.CurrentFrameCulture);
                // All three values are read before any write, so each one is converted from its
                // old-unit number.
                double doubleSensorTemperature_loLim = Convert.ToDouble(svItems.GetItemCurrentValue(sensorTemperatureSensorLimits_loLim.ItemName),
                                                                        objAlwaysView.CurrentFrameCulture);
                // The temperature trim value is converted along with the limits so that it stays
                // in the same unit as them.
                double doublesensorTempTrimValue = Convert.ToDouble(svItems.GetItemCurrentValue(sensorTemperatureLowSensorTrimming_value.ItemName),
                                                                          objAlwaysView.CurrentFrameCulture);
                //high limit
                svItems.PutItemValue(sensorTemperatureSensorLimits_hiLim.ItemName,
                                     Helper.ChangeUnitValueProfibus(doubleSensorTemperature_hiLim,
                                                    (PROFIBUSUnitValue)oldSensorTempUnit,
                                                    (PROFIBUSUnitValue)intNewSensorTemperatureUnitvalue));
                //low limit
                svItems.PutItemValue(sensorTemperatureSensorLimits_loLim.ItemName,
                                     Helper.ChangeUnitValueProfibus(doubleSensorTemperature_loLim,
                                                    (PROFIBUSUnitValue)oldSensorTempUnit,
                                                    (PROFIBUSUnitValue)intNewSensorTemperatureUnitvalue));
                //sensor temperature trim value
                svItems.PutItemValue(sensorTemperatureLowSensorTrimming_value.ItemName,
                                                Helper.ChangeUnitValueProfibus(doublesensorTempTrimValue
                                                   , (PROFIBUSUnitValue)oldSensorTempUnit
                                                   , (PROFIBUSUnitValue)intNewSensorTemperatureUnitvalue));

                // Stored only after all three writes, so the next change converts from this unit.
                oldSensorTempUnit = intNewSensorTemperatureUnitvalue;

            }
        }
        #endregion
    }
}
