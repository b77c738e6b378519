/*
 * Converts level-measurement setup inputs (heights, densities, ambient temperature and the
 * remote-seal filling fluid) into lower and upper pressure range values, and checks range values
 * against the sensor limits. It also keeps dependent values consistent when one of their unit
 * items changes. Register registers every item in the shared DTGSVItems collection, records each
 * unit item's current code as the "old" unit, and then subscribes to that item's changes. Each
 * change handler converts its dependent values from the recorded unit to the new one and then
 * records the new unit. EasySetupLevelCalculation normalizes the inputs, applies one formula per
 * LevelCalculationType and stores the results in LowerRangeTemp and UpperRangeTemp;
 * EasySetupValidate checks those (or PT__SCALE_IN_0/100 for OTHERS) and returns a message key.
 * Register must run before the calculation methods, because they dereference the item fields it
 * assigns.
 */
using System;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using System.Windows.Forms;

namespace SYDENIX
{
    /// <summary>
    /// EasySetup Calculation
    /// To implement level equations
    /// </summary>
    public sealed class EasySetupCalculate : IDTGSVItems
    {
        #region Private Variables
        /// <summary>
        /// lower level SVD item
        /// </summary>
        private DTGSVItem objLowerLevelItem;
        
        /// <summary>
        /// Component name
        /// </summary>
        private readonly string strComponentName;
        
        /// <summary>
        /// upper level SVD item
        /// </summary>
        private DTGSVItem objUpperLevelItem;
        
        /// <summary>
        /// density unit SVD item
        /// </summary>
        private DTGSVItem objDensityUnitItem;
        
        /// <summary>
        /// density item
        /// </summary>
        private DTGSVItem densityItem;

        /// <summary>
        /// old density unit value
        /// </summary>
        private int intOldDensityUnit;

        /// <summary>
        /// high unit item
        /// </summary>
        private DTGSVItem objHighUnitItem;
        
        /// <summary>
        /// height item
        /// </summary>
        private DTGSVItem objHeightItem;
        
        /// <summary>
        /// old hieght unit value
        /// </summary>
        private int intOldHeightUnit;

        /// <summary>
        /// temp unit item
        /// </summary>
        private DTGSVItem objTempUnitItem;

        /// <summary>
        /// min ambient temperature
        /// </summary>
        private DTGSVItem objMinAmbientTempItem;

        /// <summary>
        /// max ambient temperatue
        /// </summary>
        private DTGSVItem objMaxAmbientTempItem;

        /// <summary>
        /// old temp unit value
        /// </summary>
        private int intOldTempUnit;
        /// <summary>
        /// gas density item
        /// </summary>
        private DTGSVItem objGasDensityItem;

        /// <summary>
        /// pressure scale in
        /// </summary>
        private DTGSVItem objPtrbScaleInUnit;

        /// <summary>
        /// Old unit value
        /// </summary>
        private int intOldPtrbScaleInUnit;

        /// <summary>
        /// steam drum level measurement
        /// item for steam density unit
        /// </summary>
        private DTGSVItem objSteamDensity;

        /// <summary>
        /// steam drum level measurement item
        /// for condensate density item
        /// </summary>
        private DTGSVItem objCondensateDensity;

        /// <summary>
        /// SVD items
        /// </summary>
        private DTGSVItems objSVItems;

        /// <summary>
        /// Current thread culture info
        /// </summary>
        private CultureInfo objCurrentFrameCulture;

        /// <summary>
        /// Lower sensor limit
        /// </summary>
        private DTGSVItem objPtrbLowerSensorLimitItem;

        /// <summary>
        /// Upper sensor limit
        /// </summary>
        private DTGSVItem objPtrbUpperSensorLimitItem;
        
        /// <summary>
        /// ambient temperature
        /// </summary>
        private DTGSVItem objAmbTempItem;

        /// <summary>
        /// filling fluid remote seals
        /// </summary>
        private DTGSVItem objFillingFluidRSItem;

        /// <summary>
        /// lowse sensor trimming value
        /// </summary>
        private DTGSVItem objPdpLowSensorTrimmingValue;

        /// <summary>
        /// high sensor trimming value
        /// </summary>
        private DTGSVItem objPdpHighSensorTrimmingValue;

        #endregion Private Variables
        #region Constants
        /// <summary>
        /// Lower Range Limit Constant
        /// </summary>
        private const string MINLIMIT = "&&CurrentLimitMin&&";

        /// <summary>
        /// Upper Range Limit Constant
        /// </summary>
        private const string MAXLIMIT = "&&CurrentLimitMax&&";

        #endregion Constants
        #region Constuctor
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="objItems">SVD items</param>
        /// <param name="currentCulture">seleceted language</param>
        public EasySetupCalculate(DTGSVItems objItems, CultureInfo currentCulture)
        {
            // This name is the source tag passed to every DebugTrace.LogError call in the class.
            strComponentName = "Easy Setup Calculate Class";
            // The collection is shared state. Every read and write below goes through it, most of
            // them by item name, so values written here are visible to anything else that holds
            // the same collection.
            objSVItems = objItems;
            // Every Convert call in the class passes this culture, so an item value held as a
            // string is parsed with this culture's decimal and group separators.
            objCurrentFrameCulture = currentCulture;
        }
        #endregion Constructor
        #region Private Methods
        /// <summary>
        /// Ptrb unit value changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">value changed event handler</param>
        private void ptrbScaleInUnit_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Raised by the PT__SECONDARY_VALUE_1_UNIT item. Passing checkequality true makes the
            // conversion return early when the new code equals the recorded one. Passing true for
            // balance points also rescales the two trimming values.
            try
            {
                // Re-calculate URV & LRV
                OnPDPScaleInUnitChanged(e.Value, true, true);
            }
            catch (NullReferenceException nullExp)
            {
                // Only NullReferenceException is caught here, so any other exception from the
                // conversion, such as a FormatException from parsing, propagates to whoever raised
                // the event.
                DebugTrace.LogError(strComponentName, "Error occured" + nullExp.Message);
            }
        }

        /// <summary>
        /// Temperature unit item value changed method to convert the ambient temperature values accordingly and to have a backup of old values.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">value changed event handler</param>
        private void TempUnitItem_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                // All four items must have been registered. Before Register has assigned them, or
                // if a registration returned null, a unit change is ignored and intOldTempUnit
                // keeps its previous code.
                if (objTempUnitItem != null && objAmbTempItem != null && objMinAmbientTempItem != null && objMaxAmbientTempItem != null)
                {
                    // The new unit code. Every temperature below is converted from intOldTempUnit
                    // to this code.
                    int newTempValue = Convert.ToInt32(e.Value, objCurrentFrameCulture);

                    // Each temperature is read, converted from the recorded unit to the new one
                    // and written back in place, so the stored number is expressed in the new
                    // unit.
                    double minTemp = Convert.ToDouble(objSVItems.GetItemCurrentValue(objMinAmbientTempItem.ItemName), objCurrentFrameCulture);
                    objSVItems.PutItemValue(objMinAmbientTempItem.ItemName, Helper.ChangeUnitValueProfibus(minTemp, (PROFIBUSUnitValue)this.intOldTempUnit, (PROFIBUSUnitValue)newTempValue));

                    double maxTemp = Convert.ToDouble(objSVItems.GetItemCurrentValue(objMaxAmbientTempItem.ItemName), objCurrentFrameCulture);
                    objSVItems.PutItemValue(objMaxAmbientTempItem.ItemName, Helper.ChangeUnitValueProfibus(maxTemp, (PROFIBUSUnitValue)this.intOldTempUnit, (PROFIBUSUnitValue)newTempValue));

                    // The ambient temperature uses the same unit item as the min and max values,
                    // so all three move together; EasySetupLevelCalculation later converts it to
                    // Celsius from whatever unit is current.
                    double ambientTemp = Convert.ToDouble(objSVItems.GetItemCurrentValue(objAmbTempItem.ItemName), objCurrentFrameCulture);
                    objSVItems.PutItemValue(objAmbTempItem.ItemName, Helper.ChangeUnitValueProfibus(ambientTemp, (PROFIBUSUnitValue)this.intOldTempUnit, (PROFIBUSUnitValue)newTempValue));

                    // The new code is recorded only after all three writes, so the next change
                    // converts from this unit. The Convert call here only copies an int.
                    this.intOldTempUnit = Convert.ToInt32(newTempValue, objCurrentFrameCulture); // Backed up the old value
                }

            }
            catch (FormatException fEx)
            {
                // A FormatException from any parse skips the rest of the block and leaves
                // intOldTempUnit unchanged; other exception types propagate to the event raiser.
                DebugTrace.LogError(strComponentName, fEx.Message + fEx.StackTrace);
            }
        }

        /// <summary>
        /// height unit SVD item value changed to convert LRV,URV,height values accordingly and to have a backup of old values.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">value changed event handler</param>
        private void HighUnitItem_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                // Height, LowerLevel and UpperLevel must all be registered; otherwise the change
                // is ignored and intOldHeightUnit is not updated.
                if (this.objHighUnitItem != null && this.objHeightItem != null && this.objLowerLevelItem != null && this.objUpperLevelItem != null)
                {
                    int newHeightValue = Convert.ToInt32(e.Value, this.objCurrentFrameCulture);

                    // All three values are read in the recorded unit before any of them is written
                    // back.
                    double Height = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objHeightItem.ItemName), this.objCurrentFrameCulture);
                    double LowerRangeValue = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objLowerLevelItem.ItemName), this.objCurrentFrameCulture);
                    double UpperRangeValue = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objUpperLevelItem.ItemName), this.objCurrentFrameCulture);

                    // The three values share the HeightUnit item and go through
                    // ChangeHeightUnitValue, whereas the temperature and density handlers use
                    // ChangeUnitValueProfibus.
                    double newHeight = Helper.ChangeHeightUnitValue(Height, (PROFIBUSUnitValue)this.intOldHeightUnit, (PROFIBUSUnitValue)newHeightValue);
                    double newLowerRangeValue = Helper.ChangeHeightUnitValue(LowerRangeValue, (PROFIBUSUnitValue)this.intOldHeightUnit, (PROFIBUSUnitValue)newHeightValue);
                    double newUpperRangeValue = Helper.ChangeHeightUnitValue(UpperRangeValue, (PROFIBUSUnitValue)this.intOldHeightUnit, (PROFIBUSUnitValue)newHeightValue);

                    this.objSVItems.PutItemValue(this.objHeightItem.ItemName, newHeight);
                    this.objSVItems.PutItemValue(this.objLowerLevelItem.ItemName, newLowerRangeValue);
                    this.objSVItems.PutItemValue(this.objUpperLevelItem.ItemName, newUpperRangeValue);

                    // The new code is recorded last, so the next height unit change converts from
                    // it.
                    this.intOldHeightUnit = Convert.ToInt32(newHeightValue, this.objCurrentFrameCulture); // Backed up the old value
                }
            }
            catch (FormatException ex)
            {
                // A parse failure skips the whole conversion and leaves intOldHeightUnit
                // unchanged.
                DebugTrace.LogError(this.strComponentName, ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        ///density unit SVD item while changing unit will convert Density,GasDensity,SteamDensity,Condensate Density values accordingly and to have a backup of old values.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">value changed event handler</param>
        private void densityUnitItem_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                // All five items must be registered, or the change is ignored and
                // intOldDensityUnit is not updated.
                if (this.objDensityUnitItem != null && this.densityItem != null && this.objSteamDensity != null && this.objCondensateDensity != null && this.objGasDensityItem != null)
                {
                    int newDensityValue = Convert.ToInt32(e.Value, this.objCurrentFrameCulture);

                    // Density, gas density, steam density and condensate density share the single
                    // DensityUnit item, so one unit change rescales all four from the same
                    // recorded unit.
                    double density = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.densityItem.ItemName), this.objCurrentFrameCulture);
                    double GasDensity = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objGasDensityItem.ItemName), this.objCurrentFrameCulture);
                    double steamDensity = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objSteamDensity.ItemName), this.objCurrentFrameCulture);
                    double condsensateDensity = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objCondensateDensity.ItemName), this.objCurrentFrameCulture);

                    // Each density is converted from intOldDensityUnit to the new code. All four
                    // conversions finish before any write, so a parse failure above leaves every
                    // stored value untouched.
                    double newDensity = Helper.ChangeUnitValueProfibus(density, (PROFIBUSUnitValue)this.intOldDensityUnit, (PROFIBUSUnitValue)newDensityValue);
                    double newGasDensity = Helper.ChangeUnitValueProfibus(GasDensity, (PROFIBUSUnitValue)this.intOldDensityUnit, (PROFIBUSUnitValue)newDensityValue);
                    double newSteamDensity = Helper.ChangeUnitValueProfibus(steamDensity, (PROFIBUSUnitValue)this.intOldDensityUnit, (PROFIBUSUnitValue)newDensityValue);
                    double newCondensateDensity = Helper.ChangeUnitValueProfibus(condsensateDensity, (PROFIBUSUnitValue)this.intOldDensityUnit, (PROFIBUSUnitValue)newDensityValue);

                    this.objSVItems.PutItemValue(this.densityItem.ItemName, newDensity);
                    this.objSVItems.PutItemValue(this.objGasDensityItem.ItemName, newGasDensity);
                    this.objSVItems.PutItemValue(this.objSteamDensity.ItemName, newSteamDensity);
                    this.objSVItems.PutItemValue(this.objCondensateDensity.ItemName, newCondensateDensity);

                    // The new code is recorded after the four writes and becomes the source unit
                    // for the next change.
                    this.intOldDensityUnit = Convert.ToInt32(newDensityValue, this.objCurrentFrameCulture); // Backed up the old value

                }
            }
            catch (FormatException ex)
            {
                // A FormatException is logged and intOldDensityUnit keeps its previous code.
                DebugTrace.LogError(this.strComponentName, ex.Message + ex.StackTrace);
            }
        }
        #endregion Private Methods
        #region IDTGSVItems Members
        /// <summary>
        /// Registration of SVD items
        /// </summary>
        public void Register()
        {
            try
            {

                // The pressure unit item is registered first, and its current code is stored as
                // intOldPtrbScaleInUnit before subscribing, so the first change converts from the
                // unit already in the item. If this Register call returns null, reading ItemName
                // throws; the catch at the end logs it and no later item in this method gets
                // registered.
                this.objPtrbScaleInUnit = this.objSVItems.Register(DataTypeId.Unsigned16, "PT__SECONDARY_VALUE_1_UNIT", false, DTGSVItemType.UserInterface);
                this.intOldPtrbScaleInUnit = Convert.ToInt32(this.objSVItems.GetItemCurrentValue(this.objPtrbScaleInUnit.ItemName), this.objCurrentFrameCulture);
                // The subscription comes after the baseline is set, so a change can never be
                // converted from an unset code.
                this.objPtrbScaleInUnit.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.ptrbScaleInUnit_ValueChanged);

                #region Easy Setup Calculation Objects and registration
                // The returned item is not kept, because the scale values are later accessed only
                // by name. A null result is only logged, and registration carries on.
                if (this.objSVItems.Register(DataTypeId.Float, "PT__SCALE_IN_0", false, DTGSVItemType.UserInterface) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Error in registering PT__SCALE_IN_0");
                }

                if (this.objSVItems.Register(DataTypeId.Float, "PT__SCALE_IN_100", false, DTGSVItemType.UserInterface) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Error in registering PT__SCALE_IN_100");
                }

                // Registered for LRV lower limit and LRV upper limit
                if (this.objSVItems.Register(DataTypeId.Float, MINLIMIT + "PT__SCALE_IN_0", false, DTGSVItemType.UserInterface) == null)
                {
                    // These four limit items are named by prefixing MINLIMIT or MAXLIMIT to the
                    // scale item names. SetRangeLimits writes them with the same concatenation, so
                    // the strings must match exactly.
                    DebugTrace.LogError(this.strComponentName, "Error in registering &&CurrentLimitMin&&" + "PT__SCALE_IN_0");
                }

                if (this.objSVItems.Register(DataTypeId.Float, MAXLIMIT + "PT__SCALE_IN_0", false, DTGSVItemType.UserInterface) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Error in registering &&CurrentLimitMax&&" + "PT__SCALE_IN_0");
                }

                if (this.objSVItems.Register(DataTypeId.Float, MINLIMIT + "PT__SCALE_IN_100", false, DTGSVItemType.UserInterface) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Error in registering &&CurrentLimitMin&&" + "PT__SCALE_IN_100");
                }

                if (this.objSVItems.Register(DataTypeId.Float, MAXLIMIT + "PT__SCALE_IN_100", false, DTGSVItemType.UserInterface) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Error in registering &&CurrentLimitMax&&" + "PT__SCALE_IN_100");
                }

                
                // Registered for Minimum PT span
                if (this.objSVItems.Register(DataTypeId.Float, "PT__CAL_MIN_SPAN", false, DTGSVItemType.UserInterface) == null)
                {
                    // The minimum span is used by EasySetupValidate and rescaled by
                    // OnPDPScaleInUnitChanged.
                    DebugTrace.LogError(this.strComponentName, "Error in registering PT__CAL_MIN_SPAN");
                }

                // Registered for calculated lower and upper range
                if (this.objSVItems.Register(DataTypeId.Float, "LowerRangeTemp", false, DTGSVItemType.UserInterface) == null)
                {
                    // LowerRangeTemp and UpperRangeTemp receive the results of
                    // EasySetupLevelCalculation. EasySetupValidate reads them for any calculation
                    // type other than OTHERS.
                    DebugTrace.LogError(this.strComponentName, "Error in registering LowerRangeTemp");
                }

                if (this.objSVItems.Register(DataTypeId.Float, "UpperRangeTemp", false, DTGSVItemType.UserInterface) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Error in registering UpperRangeTemp");
                }

                // Registered for lower level and upper level
                this.objLowerLevelItem = this.objSVItems.Register(DataTypeId.Float, "LowerLevel", false, DTGSVItemType.UserInterface);
                // The lower and upper level items are not null-checked here, but the height unit
                // handler and EasySetupLevelCalculation both dereference them.
                this.objUpperLevelItem = this.objSVItems.Register(DataTypeId.Float, "UpperLevel", false, DTGSVItemType.UserInterface);

                // Registered for density unit, densities and ambient temperature
                this.objDensityUnitItem = this.objSVItems.Register(DataTypeId.Unsigned16, "DensityUnit", false, DTGSVItemType.UserInterface);
                // This follows the same order as the pressure unit: record the current code first,
                // then subscribe.
                this.intOldDensityUnit = Convert.ToInt32(this.objSVItems.GetItemCurrentValue(this.objDensityUnitItem.ItemName), this.objCurrentFrameCulture);
                this.objDensityUnitItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.densityUnitItem_ValueChanged);

                // The density items are assigned after the density unit subscription. The
                // handler's null checks turn any change that arrives before these assignments into
                // a no-op.
                this.densityItem = this.objSVItems.Register(DataTypeId.Float, "Density", false, DTGSVItemType.UserInterface);
                this.objGasDensityItem = this.objSVItems.Register(DataTypeId.Float, "GasDensity", false, DTGSVItemType.UserInterface);
                this.objSteamDensity = this.objSVItems.Register(DataTypeId.Float, "SteamDensity", false, DTGSVItemType.UserInterface);
                this.objCondensateDensity = this.objSVItems.Register(DataTypeId.Float, "CondensateDensity", false, DTGSVItemType.UserInterface);
                // Ambient temperature is rescaled by the TempUnit handler and used only by the
                // remote-seal formulas.
                this.objAmbTempItem = this.objSVItems.Register(DataTypeId.Float, "AmbientTemperature", false, DTGSVItemType.UserInterface);

                // Registered for height unit and height
                this.objHighUnitItem = this.objSVItems.Register(DataTypeId.Unsigned16, "HeightUnit", false, DTGSVItemType.UserInterface);
                // The current height unit code is recorded as the baseline before subscribing.
                this.intOldHeightUnit = Convert.ToInt32(this.objSVItems.GetItemCurrentValue(this.objHighUnitItem.ItemName), this.objCurrentFrameCulture);
                this.objHighUnitItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.HighUnitItem_ValueChanged);
                // Height is assigned after the subscription; until then the handler's null check
                // skips conversion.
                this.objHeightItem = this.objSVItems.Register(DataTypeId.Float, "Height", false, DTGSVItemType.UserInterface);

                // Registered for min and max ambient temp and temp unit
                this.objTempUnitItem = this.objSVItems.Register(DataTypeId.Unsigned16, "TempUnit", false, DTGSVItemType.UserInterface);
                // The current temperature unit code is recorded before subscribing, for the same
                // reason as the other unit items.
                this.intOldTempUnit = Convert.ToInt32(this.objSVItems.GetItemCurrentValue(this.objTempUnitItem.ItemName), this.objCurrentFrameCulture);
                this.objTempUnitItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.TempUnitItem_ValueChanged);

                // The min and max ambient temperatures are only converted on unit changes. No
                // calculation shown here reads them.
                this.objMinAmbientTempItem = this.objSVItems.Register(DataTypeId.Float, "MinAmbientTemperature", false, DTGSVItemType.UserInterface);
                this.objMaxAmbientTempItem = this.objSVItems.Register(DataTypeId.Float, "MaxAmbientTemperature", false, DTGSVItemType.UserInterface);

                // Registered for lower sensor limit and upper sensor limit
                this.objPtrbLowerSensorLimitItem = this.objSVItems.Register(DataTypeId.Float, "PT__SENSOR_LO_LIM", false, DTGSVItemType.UserInterface);
                // A null result is only logged. EasySetupValidate and OnPDPScaleInUnitChanged read
                // the sensor limits by name rather than through these fields.
                if (this.objPtrbLowerSensorLimitItem == null)
                {
                    DebugTrace.LogError(this.strComponentName, "unable to register PT__SENSOR_LO_LIM");
                }

                this.objPtrbUpperSensorLimitItem = this.objSVItems.Register(DataTypeId.Float, "PT__SENSOR_HI_LIM", false, DTGSVItemType.UserInterface);
                if (this.objPtrbUpperSensorLimitItem == null)
                {
                    DebugTrace.LogError(this.strComponentName, "unable to register PT__SENSOR_HI_LIM");
                }

                // Registered for filling fluid at remote seals
                this.objFillingFluidRSItem = this.objSVItems.Register(DataTypeId.Unsigned16, "FillingFluidRemoteSeals", false, DTGSVItemType.UserInterface);
                // This item holds a FillingFluid code as Unsigned16. EasySetupLevelCalculation
                // casts it to the enum when selecting fluid coefficients.
                if (this.objFillingFluidRSItem == null)
                {
                    DebugTrace.LogError(this.strComponentName, "unable to register FillingFluidRemoteSeals");
                }

                // Registered oSVDS for high and low trimming values
                this.objPdpHighSensorTrimmingValue = this.objSVItems.Register(DataTypeId.Float, "PT__CAL_POINT_HI", false, DTGSVItemType.UserInterface);
                // The two trimming items are passed directly to GetItemCurrentValue and rescaled
                // by OnPDPScaleInUnitChanged when blnConvertBalancePoints is true.
                this.objPdpLowSensorTrimmingValue = this.objSVItems.Register(DataTypeId.Float, "PT__CAL_POINT_LO", false, DTGSVItemType.UserInterface);
                #endregion Easy Setup Calculation Objects and registration
            }
            catch (NullReferenceException nullEx)
            {
                // One catch covers the whole registration. A NullReferenceException at any step
                // leaves every later field null and every later baseline at its default of 0.
                DebugTrace.LogError(this.strComponentName, "Error occured" + nullEx.Message);
            }
        }
        #endregion IDTGSVItems Members
        #region IDTGSVItems Members
        /// <summary>
        /// UnRegistering SVD's
        /// </summary>
        void IDTGSVItems.UnRegister()
        {

        }
        #endregion IDTGSVItems Members
        #region Internal Methods
        /// <summary>
        /// Validate URV, LRV, LSL and USL
        /// </summary>
        /// <returns>error message if exists</returns>
        internal string EasySetupValidate(LevelCalculationType calculationType)
        {
            // An empty string means no error. Otherwise the result is one of three message keys,
            // and the range checks take precedence over the span check.
            string strErrorMsg = string.Empty;
            double dblLRV;
            double dblURV;
            // OTHERS validates the scale values stored directly in PT__SCALE_IN_0/100. Every other
            // type validates the values written by EasySetupLevelCalculation, so that method must
            // run first.
            if (calculationType == LevelCalculationType.OTHERS)
            {
                dblLRV = Convert.ToDouble(this.objSVItems.GetItemCurrentValue("PT__SCALE_IN_0"), this.objCurrentFrameCulture);
                dblURV = Convert.ToDouble(this.objSVItems.GetItemCurrentValue("PT__SCALE_IN_100"), this.objCurrentFrameCulture);
            }
            else
            {
                dblLRV = Convert.ToDouble(this.objSVItems.GetItemCurrentValue("LowerRangeTemp"), this.objCurrentFrameCulture);
                dblURV = Convert.ToDouble(this.objSVItems.GetItemCurrentValue("UpperRangeTemp"), this.objCurrentFrameCulture);
            }

            // This is the code currently stored in the pressure unit item, which may differ from
            // intOldPtrbScaleInUnit if the item changed without OnPDPScaleInUnitChanged running.
            int ptrbOldUnit = Convert.ToInt32(this.objSVItems.GetItemCurrentValue("PT__SECONDARY_VALUE_1_UNIT"), this.objCurrentFrameCulture);
            
            double dblPressureLl = Convert.ToDouble(this.objSVItems.GetItemCurrentValue("PT__SENSOR_LO_LIM"), this.objCurrentFrameCulture);
            double dblPressureUl = Convert.ToDouble(this.objSVItems.GetItemCurrentValue("PT__SENSOR_HI_LIM"), this.objCurrentFrameCulture);

            // Both sensor limits are converted from the last recorded pressure unit to the unit
            // now in the item. They are written back below before the margin is applied.
            dblPressureLl = Helper.ChangeUnitValueProfibus(dblPressureLl, (PROFIBUSUnitValue)this.intOldPtrbScaleInUnit, (PROFIBUSUnitValue)ptrbOldUnit);
            dblPressureUl = Helper.ChangeUnitValueProfibus(dblPressureUl, (PROFIBUSUnitValue)this.intOldPtrbScaleInUnit, (PROFIBUSUnitValue)ptrbOldUnit);

            double dblPressureMinSpan = Convert.ToDouble(this.objSVItems.GetItemCurrentValue("PT__CAL_MIN_SPAN"), this.objCurrentFrameCulture);

            // Set by either span test below. It is reported only if no range error was found
            // first.
            bool spanError = false;
            
            // The range values and minimum span are rounded to four decimals, so all comparisons
            // use the rounded figures.
            dblLRV = System.Math.Round(dblLRV, 4);
            dblURV = System.Math.Round(dblURV, 4);
            dblPressureMinSpan = System.Math.Round(dblPressureMinSpan, 4);

            // Only the converted limits without the margin are stored; the widening below applies
            // to the local copies only.
            this.objSVItems.PutItemValue("PT__SENSOR_LO_LIM", dblPressureLl);
            this.objSVItems.PutItemValue("PT__SENSOR_HI_LIM", dblPressureUl);             

            dblPressureLl = System.Math.Round(dblPressureLl, 4);
            dblPressureUl = System.Math.Round(dblPressureUl, 4);            
            // Each limit is widened outward by 5% of its own magnitude: −100 becomes −105, 100
            // becomes 105, and 20 becomes 19. Using Abs keeps a negative lower limit moving
            // downward. SetRangeLimits applies the same margin.
            dblPressureLl = dblPressureLl - System.Math.Abs(dblPressureLl) * 5.0 / 100;
            dblPressureUl = dblPressureUl + System.Math.Abs(dblPressureUl) * 5.0 / 100;

            // In normal orientation the LRV is tested against the lower limit first, and the URV
            // is tested against the upper limit only if the LRV passes.
            if (dblLRV < dblURV)
            {
                if (dblLRV < dblPressureLl)
                {
                    strErrorMsg = "EASYSETUP_MSG_LOWERRANGE_OUTSIDE_SENSORRANGE";
                }
                else if (dblURV > dblPressureUl)
                {
                    strErrorMsg = "EASYSETUP_MSG_UPPERRANGE_OUTSIDE_SENSORRANGE";
                }
            }
            else
            {
                // For a reversed or equal range the URV is the low end, so it is tested against
                // the lower limit and the LRV against the upper. For example, LRV 200 and URV 0
                // with limits −105..105 give the LOWERRANGE key.
                if (dblURV < dblPressureLl)
                {
                    strErrorMsg = "EASYSETUP_MSG_UPPERRANGE_OUTSIDE_SENSORRANGE";
                }
                else if (dblLRV > dblPressureUl)
                {
                    strErrorMsg = "EASYSETUP_MSG_LOWERRANGE_OUTSIDE_SENSORRANGE";
                }
            }

            if (!string.IsNullOrEmpty(strErrorMsg))
            {
                // A range error returns immediately, so the span tests below never overwrite it.
                return strErrorMsg; // Return if the error is not null or empty
            }

            // The span must be at least one fifth of the larger end's magnitude. LRV 90 and URV
            // 100 give 10 × 5 = 50 < 100, which is a span error; LRV 0 and URV 100 give 500 ≥ 100,
            // which passes. With both ends at 0, this test raises no error.
            if (System.Math.Abs(dblLRV) > System.Math.Abs(dblURV))
            {
                if ((System.Math.Abs(dblURV - dblLRV) * 5.0) < System.Math.Abs(dblLRV))
                {
                    spanError = true;
                }
            }
            else
            {
                if ((System.Math.Abs(dblURV - dblLRV) * 5.0) < System.Math.Abs(dblURV))
                {
                    spanError = true;
                }
            }

            // The span is also compared with the device minimum span in the same pressure unit.
            // For example, a minimum of 5 with LRV 0 and URV 3 sets the error. Equal values pass,
            // since the test is strict.
            if (System.Math.Abs(dblURV - dblLRV) < dblPressureMinSpan)
            {
                spanError = true;
            }

            if (spanError)
            {
                strErrorMsg = "EASYSETUP_MSG_SPAN_LOW";
            }

            // Returns either the span key or the empty string.
            return strErrorMsg;
        }

        /// <summary>
        /// Easy Setup Level Calculation
        /// </summary>
        /// <param name="calculationType"></param>
        internal void EasySetupLevelCalculation(LevelCalculationType calculationType)
        {
            // Every input is read through the item fields assigned by Register, and each value is
            // parsed with the frame culture.
            double dblLowerRange = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objLowerLevelItem.ItemName), this.objCurrentFrameCulture);
            double dblUpperRange = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objUpperLevelItem.ItemName), this.objCurrentFrameCulture);
            double dblHeight = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objHeightItem.ItemName), this.objCurrentFrameCulture);
            double dblDensity = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.densityItem.ItemName), this.objCurrentFrameCulture);
            double dblGasDensity = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objGasDensityItem.ItemName), this.objCurrentFrameCulture);
            double dblAmbTemp = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objAmbTempItem.ItemName), this.objCurrentFrameCulture);
            // The filling fluid code is read for every type but is used only by the two
            // remote-seal cases.
            int intFillingRS = Convert.ToInt32(this.objSVItems.GetItemCurrentValue(this.objFillingFluidRSItem.ItemName), this.objCurrentFrameCulture);
            double dblSteamDensity = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objSteamDensity.ItemName), this.objCurrentFrameCulture);
            double dblCondensateDensity = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objCondensateDensity.ItemName), this.objCurrentFrameCulture);
            // The unit codes are read fresh from the items here; the intOld* fields play no part
            // in this method.
            int intDensityUnit = Convert.ToInt32(this.objSVItems.GetItemCurrentValue(this.objDensityUnitItem.ItemName), this.objCurrentFrameCulture);
            int intHeightUnit = Convert.ToInt32(this.objSVItems.GetItemCurrentValue(this.objHighUnitItem.ItemName), this.objCurrentFrameCulture);
            int intTempUnit = Convert.ToInt32(this.objSVItems.GetItemCurrentValue(this.objTempUnitItem.ItemName), this.objCurrentFrameCulture);

            // data converted to standard units for the caclculation
            dblDensity = Helper.ChangeUnitValueProfibus(dblDensity, (PROFIBUSUnitValue)intDensityUnit, PROFIBUSUnitValue.KG_PER_METER3); // kg/m3
            // Steam and condensate densities share the density unit, so they go through the same
            // conversion to kg/m3.
            dblSteamDensity = Helper.ChangeUnitValueProfibus(dblSteamDensity, (PROFIBUSUnitValue)intDensityUnit, PROFIBUSUnitValue.KG_PER_METER3); // kg/m3
            dblCondensateDensity = Helper.ChangeUnitValueProfibus(dblCondensateDensity, (PROFIBUSUnitValue)intDensityUnit, PROFIBUSUnitValue.KG_PER_METER3); // kg/m3

            // All three lengths are normalized to metres with ChangeHeightUnitValue.
            dblLowerRange = Helper.ChangeHeightUnitValue(dblLowerRange, (PROFIBUSUnitValue)intHeightUnit, PROFIBUSUnitValue.METER); // meter
            dblUpperRange = Helper.ChangeHeightUnitValue(dblUpperRange, (PROFIBUSUnitValue)intHeightUnit, PROFIBUSUnitValue.METER); // meter
            dblHeight = Helper.ChangeHeightUnitValue(dblHeight, (PROFIBUSUnitValue)intHeightUnit, PROFIBUSUnitValue.METER); // meter

            // Gas density is used only by the differential-pressure and two-seal formulas.
            dblGasDensity = Helper.ChangeUnitValueProfibus(dblGasDensity, (PROFIBUSUnitValue)intDensityUnit, PROFIBUSUnitValue.KG_PER_METER3); // kg/m3

            // The temperature is converted to Celsius because the coefficients in
            // CalculateFillingFluidRS and its 25.0 test are applied to this converted value.
            dblAmbTemp = Helper.ChangeUnitValueProfibus(dblAmbTemp, (PROFIBUSUnitValue)intTempUnit, PROFIBUSUnitValue.CELCIUS); // &#186;C

            // For a type not handled by the switch, such as OTHERS, both values stay 0 and zeros
            // are written to the temp items.
            double calcLRV = 0.0;
            double calcURV = 0.0;

            switch (calculationType)
            {
                case LevelCalculationType.LEVELGAUGEPRESSURETRANSMITTER:
                    // This is (Height + level) × density × the fixed factor ÷ 100, and the result
                    // is treated as millibar below. With Height 0.5 m, levels 0 and 2 m and
                    // density 1000 kg/m3, this gives LRV ≈ 49.03 and URV ≈ 245.17.
                    calcLRV = (((dblHeight + dblLowerRange) * dblDensity) * 9.806650161743164) / 100.0;
                    calcURV = (((dblHeight + dblUpperRange) * dblDensity) * 9.806650161743164) / 100.0;
                    break;
                case LevelCalculationType.DIFFPRESSURETRANSMITTER:
                    // This matches the gauge case, but density is reduced by the gas density:
                    // (Height + level) × (Density − GasDensity). With Density 1000 and GasDensity
                    // 1.2, the effective value is 998.8.
                    calcLRV = ((((dblHeight + dblLowerRange) * dblDensity) - ((dblHeight + dblLowerRange) * dblGasDensity)) * 9.806650161743164) / 100; // default kg/m3
                    calcURV = ((((dblHeight + dblUpperRange) * dblDensity) - ((dblHeight + dblUpperRange) * dblGasDensity)) * 9.806650161743164) / 100;
                    break;
                case LevelCalculationType.LEVELWITHONEREMOTESEALOPENTANK:
                    // The fluid density comes from CalculateFillingFluidRS at the ambient
                    // temperature and is scaled by 1000 before it is combined with the kg/m3
                    // densities. Height multiplies the fluid density and the level multiplies the
                    // process density. For example, a fluid value of 0.846 becomes 846, and with
                    // Height 1 m and LowerLevel 0 the LRV is ≈ 82.96.
                    double dblFillingFluidRs = CalculateFillingFluidRS(dblAmbTemp, (FillingFluid)intFillingRS);
                    dblFillingFluidRs = dblFillingFluidRs * 1000;
                    calcLRV = (((dblHeight * dblFillingFluidRs + dblLowerRange * dblDensity) * 9.806650161743164) / 100);
                    calcURV = (((dblHeight * dblFillingFluidRs + dblUpperRange * dblDensity) * 9.806650161743164) / 100);
                    break;
                case LevelCalculationType.LEVELWITHTWOREMOTESEALOPENTANK:
                    // The filling fluid column over the full Height is subtracted, and the part of
                    // Height above the level uses gas density. With Height 2 m, level 0, gas
                    // density 0 and fluid 846, the LRV is (0 + 0 − 1692) × factor ÷ 100 ≈ −165.93,
                    // so a negative LRV is expected here.
                    dblFillingFluidRs = CalculateFillingFluidRS(dblAmbTemp, (FillingFluid)intFillingRS);
                    dblFillingFluidRs = dblFillingFluidRs * 1000;
                    calcLRV = (((dblLowerRange * dblDensity + (dblHeight - dblLowerRange) * dblGasDensity - dblHeight * dblFillingFluidRs) * 9.806650161743164) / 100);
                    calcURV = (((dblUpperRange * dblDensity + (dblHeight - dblUpperRange) * dblGasDensity - dblHeight * dblFillingFluidRs) * 9.806650161743164) / 100);
                    break;
                case LevelCalculationType.STEAMDRUMLEVELMEASUREMENT:
                    // This has the same shape as the two-seal case, with steam density above the
                    // level and condensate density over the full Height. No temperature or filling
                    // fluid term enters.
                    calcLRV = (((dblLowerRange * dblDensity + (dblHeight - dblLowerRange) * dblSteamDensity - dblHeight * dblCondensateDensity) * 9.806650161743164) / 100);
                    calcURV = (((dblUpperRange * dblDensity + (dblHeight - dblUpperRange) * dblSteamDensity - dblHeight * dblCondensateDensity) * 9.806650161743164) / 100);
                    break;
            }
            // The results are converted from millibar to the current pressure unit, so they are
            // compared in the same unit as the sensor limits during validation.
            int ptrbUnit = Convert.ToInt32(this.objSVItems.GetItemCurrentValue("PT__SECONDARY_VALUE_1_UNIT").ToString(), this.objCurrentFrameCulture);
            calcLRV = Helper.ChangeUnitValueProfibus(calcLRV, PROFIBUSUnitValue.MILIBAR, (PROFIBUSUnitValue)ptrbUnit);
            calcURV = Helper.ChangeUnitValueProfibus(calcURV, PROFIBUSUnitValue.MILIBAR, (PROFIBUSUnitValue)ptrbUnit);

            // The results go to the temp items, not to PT__SCALE_IN_0/100. EasySetupValidate reads
            // them from there.
            this.objSVItems.PutItemValue("LowerRangeTemp", calcLRV);
            this.objSVItems.PutItemValue("UpperRangeTemp", calcURV);

        }

        /// <summary>
        /// pressure scale in unit item value changed, to change all pressure based propeties while changing unit
        /// </summary>
        /// <param name="pdpUnitValue">unit value</param>
        /// <param name="checkequality">equal check</param>
        /// <param name="blnConvertBalancePoints">balance points</param>
        internal void OnPDPScaleInUnitChanged(object pdpUnitValue, bool checkequality, bool blnConvertBalancePoints)
        {
            // This does nothing until Register has assigned the pressure unit item.
            if (this.objPtrbScaleInUnit != null)
            {
                // The new code arrives as an object, either from the event argument or from a
                // direct caller, and is parsed with the frame culture.
                int intPressureUnitIndex = Convert.ToInt32(pdpUnitValue, this.objCurrentFrameCulture);

                // Check case: fires when unit same as old value
                if (checkequality && (intPressureUnitIndex == this.intOldPtrbScaleInUnit))
                {
                    // When checkequality is false, the conversions below run even if the code is
                    // unchanged.
                    return;
                }

                // sensor individual limits                
                double dblLowerSensorLimitValue = Convert.ToDouble(this.objSVItems.GetItemCurrentValue("PT__SENSOR_LO_LIM"), this.objCurrentFrameCulture);
                // Every pressure-based value below is converted from intOldPtrbScaleInUnit, which
                // is updated only at the end, so all conversions share the same source unit.
                double dblUpperSensorLimitValue = Convert.ToDouble(this.objSVItems.GetItemCurrentValue("PT__SENSOR_HI_LIM"), this.objCurrentFrameCulture);

                // Each sensor limit is converted and written back before SetRangeLimits uses it.
                dblLowerSensorLimitValue = Helper.ChangeUnitValueProfibus(dblLowerSensorLimitValue, (PROFIBUSUnitValue)this.intOldPtrbScaleInUnit, (PROFIBUSUnitValue)intPressureUnitIndex);
                this.objSVItems.PutItemValue("PT__SENSOR_LO_LIM", dblLowerSensorLimitValue);

                dblUpperSensorLimitValue = Helper.ChangeUnitValueProfibus(dblUpperSensorLimitValue, (PROFIBUSUnitValue)this.intOldPtrbScaleInUnit, (PROFIBUSUnitValue)intPressureUnitIndex);                
                this.objSVItems.PutItemValue("PT__SENSOR_HI_LIM", dblUpperSensorLimitValue);                

                // Minimum PT span
                double dblMinSpan = Convert.ToDouble(this.objSVItems.GetItemCurrentValue("PT__CAL_MIN_SPAN"), this.objCurrentFrameCulture);
                dblMinSpan = Helper.ChangeUnitValueProfibus(dblMinSpan, (PROFIBUSUnitValue)this.intOldPtrbScaleInUnit, (PROFIBUSUnitValue)intPressureUnitIndex);
                // Only the minimum span is rounded to four decimals here. The sensor limits and
                // scale values are stored unrounded.
                dblMinSpan = System.Math.Round(dblMinSpan, 4);
                // The converted sensor limits, without the margin, are then passed to
                // SetRangeLimits to refresh the four LRV and URV limit items.
                this.objSVItems.PutItemValue("PT__CAL_MIN_SPAN", dblMinSpan);

                // For PT LRV limit
                this.SetRangeLimits(dblLowerSensorLimitValue, dblUpperSensorLimitValue);

                // Scale in min and max
                double dblPressureLowerRv = Convert.ToDouble(this.objSVItems.GetItemCurrentValue("PT__SCALE_IN_0"), this.objCurrentFrameCulture);
                double dblPressureUpperRv = Convert.ToDouble(this.objSVItems.GetItemCurrentValue("PT__SCALE_IN_100"), this.objCurrentFrameCulture);
                // LRV and URV are converted in place, so values entered in the old unit are
                // expressed in the new one.
                dblPressureLowerRv = Helper.ChangeUnitValueProfibus(dblPressureLowerRv, (PROFIBUSUnitValue)this.intOldPtrbScaleInUnit, (PROFIBUSUnitValue)intPressureUnitIndex);
                this.objSVItems.PutItemValue("PT__SCALE_IN_0", dblPressureLowerRv);

                dblPressureUpperRv = Helper.ChangeUnitValueProfibus(dblPressureUpperRv, (PROFIBUSUnitValue)this.intOldPtrbScaleInUnit, (PROFIBUSUnitValue)intPressureUnitIndex);
                this.objSVItems.PutItemValue("PT__SCALE_IN_100", dblPressureUpperRv);

                // Change balance point value also.
                if (blnConvertBalancePoints)
                {
                    // The balance-point conversion is optional. When enabled, both trimming values
                    // move to the new unit along with the other pressure values.
                    double dblLowerSensorBalance = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objPdpLowSensorTrimmingValue), this.objCurrentFrameCulture);
                    double dblUpperSensorBalance = Convert.ToDouble(this.objSVItems.GetItemCurrentValue(this.objPdpHighSensorTrimmingValue), this.objCurrentFrameCulture);
                    this.objSVItems.PutItemValue(this.objPdpLowSensorTrimmingValue.ItemName, Helper.ChangeUnitValueProfibus(dblLowerSensorBalance, (PROFIBUSUnitValue)this.intOldPtrbScaleInUnit, (PROFIBUSUnitValue)intPressureUnitIndex));
                    this.objSVItems.PutItemValue(this.objPdpHighSensorTrimmingValue.ItemName, Helper.ChangeUnitValueProfibus(dblUpperSensorBalance, (PROFIBUSUnitValue)this.intOldPtrbScaleInUnit, (PROFIBUSUnitValue)intPressureUnitIndex));
                }

                // The new code is also passed to Helper.UpdateUIntSVDObject under PT__SENSOR_UNIT.
                Helper.UpdateUIntSVDObject("PT__SENSOR_UNIT", intPressureUnitIndex);

                // The code is recorded last. The next change, and the limit conversion in
                // EasySetupValidate, both convert from this value.
                this.intOldPtrbScaleInUnit = intPressureUnitIndex;
            }
        }

        /// <summary>
        /// Method which sets the Range limit in the SVD items 
        /// </summary>
        /// <param name="lowersensorlimitValue">Lower sensor limit value</param>
        /// <param name="uppersensorlimitValue">Upper sensor limit value</param>
        private void SetRangeLimits(double lowersensorlimitValue, double uppersensorlimitValue)
        {
            // Both limits are widened by 5% of their magnitude: a lower limit of −200 becomes −210
            // and an upper limit of 400 becomes 420. A lower limit of 0 stays 0.
            double lowervalue = lowersensorlimitValue - System.Math.Abs(lowersensorlimitValue) * 5.0 / 100;
            double uppervalue = uppersensorlimitValue + System.Math.Abs(uppersensorlimitValue) * 5.0 / 100;

            // LRV and URV receive identical bounds, so either end may lie anywhere in the widened
            // sensor range. The ordering and span rules are checked only in EasySetupValidate.
            objSVItems.PutItemValue(MINLIMIT + "PT__SCALE_IN_0", lowervalue);
            objSVItems.PutItemValue(MAXLIMIT + "PT__SCALE_IN_0", uppervalue);
            objSVItems.PutItemValue(MINLIMIT + "PT__SCALE_IN_100", lowervalue);
            objSVItems.PutItemValue(MAXLIMIT + "PT__SCALE_IN_100", uppervalue);
        }

        /// <summary>
        /// Method returns the filling fluid for remote seals for given temperature
        /// </summary>
        /// <param name="temperature">Temperature value</param>
        /// <param name="fillingFluid">Filling fluid for remote seals</param>
        /// <returns>value of filling fluid</returns>
        private static double CalculateFillingFluidRS(double temperature, FillingFluid fillingFluid)
        {
            // returnValue stays 0.0 for any FillingFluid value not listed, which makes the fluid
            // term drop out of the remote-seal formulas.
            double returnValue = 0.0;
            double temp = temperature;
            switch (fillingFluid)
            {
                case FillingFluid.DRAVEVIO_Fill:
                    // Only an exact 25.0 returns the fixed value. Any other temperature, including
                    // one that only rounds to 25, goes through the formula.
                    if (temp == 25.0)
                    {
                        returnValue = 1.0395;
                    }
                    else
                    {
                        // For a temperature t, the result is the quadratic in t from
                        // CalculateDensity, rounded to four decimals.
                        returnValue = CalculateDensity(9.420000076293945E-07, -1.00491201877594E-03, 1.0640000104904175, temp);
                    }
                    break;
                case FillingFluid.Inert_Galden:
                    if (temp == 25.0)
                    {
                        returnValue = 1.8200;
                    }
                    else
                    {
                        returnValue = CalculateDensity(2.194000005722046E-06, -2.140639066696167E-03, 1.8919999599456787, temp);
                    }
                    break;
                case FillingFluid.Inert_Halocarbon:
                    if (temp == 25.0)
                    {
                        returnValue = 1.8700;
                    }
                    else
                    {
                        returnValue = CalculateDensity(4.419000148773193E-07, -1.65871000289917E-03, 1.909999966621399, temp);
                    }
                    break;
                case FillingFluid.Galden_G:
                    if (temp == 25.0)
                    {
                        returnValue = 1.8192;
                    }
                    else
                    {
                        returnValue = CalculateDensity(2.364000082015991E-06, -2.1326210498809814E-03, 1.871000051498413, temp);
                    }
                    break;
                case FillingFluid.Silicon_Oil_DC_200:
                    if (temp == 25.0)
                    {
                        returnValue = 0.9341;
                    }
                    else
                    {
                        returnValue = CalculateDensity(9.756999969482422E-07, -0.0010620483662933111, 0.9599999785423279, temp);
                    }
                    break;
                case FillingFluid.Silicon_Oil_HI_Temp:
                    if (temp == 25.0)
                    {
                        returnValue = 1.0698;
                    }
                    else
                    {
                        returnValue = CalculateDensity(6.779000045753492E-07, -0.0010263756848871708, 1.0950000286102295, temp);
                    }
                    break;
                case FillingFluid.Silicon_Oil_LO_Temp:
                    if (temp == 25.0)
                    {
                        returnValue = 0.8503;
                    }
                    else
                    {
                        returnValue = CalculateDensity(-3.1600000858306885E-09, -0.0010272854706272483, 0.8759999871253967, temp);
                    }
                    break;
                case FillingFluid.Silicon_Oil_SI:
                    if (temp == 25.0)
                    {
                        returnValue = 0.923;
                    }
                    else
                    {
                        // Silicon_Oil_SI uses a straight line written inline, with the same
                        // four-decimal, midpoint-away-from-zero rounding as CalculateDensity.
                        returnValue = System.Math.Round((-0.0010183899430558085 * temp) + 0.9489108920097351, 4, MidpointRounding.AwayFromZero);
                    }
                    break;
                case FillingFluid.Neobee_M20:
                    if (temp == 25.0)
                    {
                        returnValue = 0.92;
                    }
                    else
                    {
                        // With a = 0 the formula is linear. At 20 °C it gives about 0.950 − 0.024
                        // = 0.926.
                        returnValue = CalculateDensity(0.0, -0.0012000000569969416, 0.949999988079071, temp);
                    }
                    break;
                case FillingFluid.Mineral_Oil:
                    if (temp == 25.0)
                    {
                        returnValue = 0.847;
                    }
                    else
                    {
                        // Mineral_Oil writes the quadratic inline and subtracts the linear term,
                        // so it rounds the same way as CalculateDensity with a negative b.
                        returnValue = System.Math.Round(-1.0740699707412205E-07 * System.Math.Pow(temp, 2) - (0.000625222222879529 * temp) + 0.8629000186920166, 4, MidpointRounding.AwayFromZero);
                    }
                    break;
                case FillingFluid.Silicon_Oil_DC704:
                    if (temp == 25.0)
                    {
                        returnValue = 1.070;
                    }
                    else
                    {
                        // Silicon_Oil_DC704 is linear and written inline, with the intercept
                        // first.
                        returnValue = System.Math.Round(1.0929408073425293 - 0.0009216847829520702 * temp, 4, MidpointRounding.AwayFromZero);
                    }
                    break;
                case FillingFluid.Marcol_82:
                    if (temp == 25.0)
                    {
                        returnValue = 0.8410;
                    }
                    else
                    {
                        // For example, at 20 °C this gives about 0.866 − 0.020 = 0.8460.
                        returnValue = CalculateDensity(0.0, -0.0010000000474974513, 0.8659999966621399, temp);
                    }
                    break;
                case FillingFluid.Glycerin_Water:
                    if (temp == 25.0)
                    {
                        returnValue = 1.0790;
                    }
                    else
                    {
                        returnValue = CalculateDensity(0.0, -0.00039999998989515007, 1.0889999866485596, temp);
                    }
                    break;

            }

            // The returned value is on the fixed-value scale of the cases above, and the caller
            // multiplies it by 1000.
            return returnValue;
        }

        /// <summary>
        /// Density calculation
        /// </summary>
        /// <param name="a">1st value</param>
        /// <param name="b">2nd value</param>
        /// <param name="c">3rd value</param>
        /// <param name="temperature">temperature</param>
        /// <returns>density value</returns>
        private static double CalculateDensity(double a, double b, double c, double temperature)
        {
            // Computes a·t² + b·t + c and rounds it to four decimals, with midpoints rounded away
            // from zero rather than to even. For example, a = 0, b ≈ −0.001, c ≈ 0.866 and t = 20
            // give 0.8460.
            return System.Math.Round(a * System.Math.Pow(temperature, 2) + b * temperature + c, 4, MidpointRounding.AwayFromZero);
        }
        #endregion Internal Methods
    }
}
