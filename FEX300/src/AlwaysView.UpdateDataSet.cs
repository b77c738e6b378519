/*
 * Fills one entry of a parameter dataset from the view's item collection. The item is registered
 * with the requested shadow flag if needed, and its current value is stored as text.
 */
using System;
using DRAVEVIO.DTM500.Library;
using DRAVEVIO.DTM500.Library.Common;
using DRAVEVIO.DTM500.Library.ItemAccess;

namespace FEX300
{
    public sealed partial class AlwaysView
    {
        /// <summary>
        /// To Get Dtg Items
        /// </summary>
        public DTGSVItems DTGItems
        {
            get { return objDtgItems; }
            set { objDtgItems = value; }
        }

        /// <summary>
        /// index must lie within dataset, and dataset[index] must already exist, because only its
        /// Parameter and Value are assigned.
        /// </summary>
        private bool UpdateDataSetforSingleDataAccess(string objectName, DataTypeId dataType, int groupName, int index, ref DatasetItem[] dataset, bool shadow)
        {
            bool bResult = true;
            DTGSVItem objTempDataItem = objDtgItems.GetItemByName(objectName);

            if (objTempDataItem == null)
            {
                // An item that is missing, or registered with a different shadow flag, is
                // registered again as Visible with the given type and group.
                objTempDataItem = objDtgItems.Register(dataType, objectName, shadow, groupName, DTGSVItemType.Visible);
            }
            else if (objTempDataItem.Shadow != shadow)
            {
                objTempDataItem = objDtgItems.Register(dataType, objectName, shadow, groupName, DTGSVItemType.Visible);
            }

            if (objTempDataItem != null)
            {
                // The current value for the requested shadow flag is turned into text with
                // objCurrentCulture, which sets how numbers are formatted.
                String value = Convert.ToString(objDtgItems.GetItemCurrentValue(objectName, shadow), objCurrentCulture);

                dataset[index].Parameter = objectName;
                dataset[index].Value = value;
            }
            else
            {
                // False is returned only when registration gives no item, and the dataset entry is
                // then left unchanged.
                bResult = false;
            }

            return bResult;
        }
    }
}
