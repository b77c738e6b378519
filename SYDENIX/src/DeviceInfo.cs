using System;
using DRAVEVIO.DTM500.Library;

namespace SYDENIX
{
    /// <summary>
    /// This is the Class for getting the correct Device Info.
    /// </summary>
    public class DeviceInfo : IDTGSVItems
    {
        //This objAppItems holds the reference 
        //which is required to register items
        private DTGSVItems objAppItems;
        // Module type identifier
        private DTGSVItem objModuleTypeItem;

        private ModuleSensorType objModulType;
        private System.Globalization.CultureInfo objCurrentFrameCulture;
        //Property Variable
        //Module Type of the Active Configuration Module Type variable.
        private ModuleSensorType objModuleType = new ModuleSensorType();
        //Flag for checking whether to show Integration time or not
        private bool blnIntegrationTime;

        /// <summary>
        /// Get the module type
        /// </summary>
        public ModuleSensorType ModuleType
        {
            get
            {
                return objModuleType;
            }

            set
            {
                objModuleType = value;
            }
        }

        /// <summary>
        /// Get the value for showing Integration time or not
        /// </summary>
        public bool ShowIntegrationTime
        {
            get
            {
                return blnIntegrationTime;
            }
        }

        /// <summary>
        /// Get the value for which sensor group the device's sensor belongs to
        /// </summary>
        public SensorGroup SensorGroup
        {
            get { return objSensorGroup; }
        }
        /// <summary>
        /// Define the Componenet name for reference
        /// </summary>
        private string strComponentName = "Vendor DTM 266 HART StartAlways View - DeviceInfo";

        // Which sensor group the sensor belongs to
        private SensorGroup objSensorGroup = SensorGroup.None;

        /// <summary>
        /// Class Constructor
        /// </summary>
        public DeviceInfo(DTGSVItems svItems, System.Globalization.CultureInfo objCurrentFrameCulture)
        {
            this.objCurrentFrameCulture = objCurrentFrameCulture;
            this.objAppItems = svItems;
        }

        /// <summary>
        /// Load device information.
        /// </summary>
        public void LoadDeviceInfo()
        {
            try
            {
                //Default Value
                String strModuleResource = "ENM_PROC_CON_UNKNWN";
                double dblSensorType = 0.0;

                dblSensorType = Convert.ToInt32(this.objAppItems.GetItemCurrentValue("PT__SENSOR_TYPE").ToString(), objCurrentFrameCulture);
                if (dblSensorType == 160 || dblSensorType == 165)
                {
                    objModulType = ModuleSensorType.DIFFERENTIAL_LENNO;
                    strModuleResource = "MODULE_DIFFERENTIAL_PRESSURE";
                }
                else if (dblSensorType == 142 || dblSensorType == 144 || dblSensorType == 146)
                {
                    objModulType = ModuleSensorType.DIFFERENTIAL_MINDEN;
                    strModuleResource = "MODULE_DIFFERENTIAL_PRESSURE";
                }
                else if (dblSensorType == 151 || dblSensorType == 153 || dblSensorType == 155 || dblSensorType == 164 || dblSensorType == 169)
                {
                    objModulType = ModuleSensorType.ABSOLUT_PRESSURE;
                    strModuleResource = "MODULE_ABSOLUTE_PRESSURE";
                }
                else if (dblSensorType == 143 || dblSensorType == 145 || dblSensorType == 161 || dblSensorType == 166)
                {
                    objModulType = ModuleSensorType.ABSOLUTE_DIFFERENTIAL_PRESSURE;
                    strModuleResource = "MODULE_ABSOLUTE_PRESSURE";
                }

            if (dblSensorType == 150 || dblSensorType == 152 || dblSensorType == 154 || dblSensorType == 163 || dblSensorType == 168)
            {
                objModulType = ModuleSensorType.GAUGE_PRESSURE;
                strModuleResource = "MODULE_GAUGE_PRESSURE";
                }
            else if (dblSensorType == 162 || dblSensorType == 167)
            {
                objModulType = ModuleSensorType.GAUGE_DIFFERENTIAL_PRESSURE;
                strModuleResource = "MODULE_GAUGE_PRESSURE";
                }

            if (dblSensorType <= 155)
            {
                blnIntegrationTime = true;
            }
            else
            {
                blnIntegrationTime = false;
            }

            // assign the sensor group for use in the USB interface.
            // we do this here because this is where we convert from code to resource.
            objSensorGroup = SensorGroup.None;
            if (dblSensorType >= 160 && dblSensorType <= 169)
            {
                objSensorGroup = SensorGroup.Inductive;
            }

            if (dblSensorType >= 142 && dblSensorType <= 155)
            {
                objSensorGroup = SensorGroup.Piezo;
            }


                //Assigning the objModulType into Property Variable.
                objModuleType = objModulType;

                //Publishing the localized module description.
                this.objAppItems.PutItemValue("PT__SENSOR_TYPE_DISPLAY", Helper.AlwaysView.LoadResString(strModuleResource));
            }
            catch (System.NullReferenceException NullRefe)
            {
                DebugTrace.LogError(strComponentName, "error in Sensor Type" + NullRefe.Message);
            }
        }

        /// <summary>
        /// Register needed items to DTGSVItemManager
        /// </summary>
        public void Register()
        {
            objModuleTypeItem = objAppItems.Register(DataTypeId.enumerated, "PT__SENSOR_TYPE", false, DTGSVItemType.UserDefined);
            objModuleTypeItem.ValueChanged += moduleTypeItem_ValueChanged;

            this.objAppItems.Register(DataTypeId.text, "PT__SENSOR_TYPE_DISPLAY", false, DTGSVItemType.UserDefined );

            LoadDeviceInfo();  //Loads the device information from the sensor type item.
        }

        /// <summary>
        /// Unregister items from DTGSVItemManager
        /// </summary>
        public void UnRegister()
        {
        }

        private void moduleTypeItem_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            LoadDeviceInfo();
        }
    }
}
