/*
 * Reads a fixed, ordered list of 164 device parameters through objDtgItems and hands them back as
 * name and text pairs in the array behind the ref argument. Every read runs the same cycle:
 * register the named item, fetch its current value, turn it into text with the current culture's
 * number format, store name and text in the next free slot, then unregister the item again. A
 * failed registration leaves no entry and clears the success flag but never stops the sequence, so
 * every later entry moves up one slot. A missing objDtgItems stops the method before any array is
 * made, and a NullReferenceException during the reads is logged and makes the result false.
 */
using System;

using DRAVEVIO.DTM500.Library;

namespace FEX300
{
	public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
	{
        /// <summary>
        /// Because this is an explicit interface implementation, it can only be called through an
        /// IDTMStartAlwaysCallback reference, never directly on an AlwaysView variable. Dataset is
        /// passed by ref so the method can replace the caller's array with a new one. After the
        /// null guard the caller's array is always replaced, even when some or all reads fail. The
        /// result is true only when all 164 registrations returned a non-null item and no
        /// NullReferenceException was raised. The entries appear in the order of the blocks below,
        /// and that order is the same on every call.
        /// </summary>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DRAVEVIO.DTM500.Library.DatasetItem[] Dataset)
        {
            // Without the item container no read can be made, so the method stops here before the
            // try block. The caller's Dataset reference is left exactly as it was passed in, so it
            // may still hold an earlier array or null. Nothing is registered or unregistered on
            // this path, and the only trace is the DebugTrace error entry under COMPONENT_NAME.
            if (objDtgItems == null)
            {
                // The message text names the interface method in full, so the log entry can be
                // told apart from the same kind of failure in other callbacks of this component.
                DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                return false;
            }

            // The try block catches only NullReferenceException. Any other exception thrown by
            // Register, GetItemCurrentValue, Convert.ToString or the array writes leaves the
            // method unhandled and reaches the caller. Because the new array is given to Dataset
            // as the first step inside the try, the caller already holds that array, partly
            // filled, by the time the catch block runs.
            try
            {
                // The array has a fixed 300 slots, while the blocks below make 164 reads. When
                // every read succeeds, indices 0 to 163 are filled and indices 164 to 299 keep
                // their default values. Assigning to Dataset here replaces the caller's reference
                // at once, because the parameter is ref. Adding more than 136 further blocks would
                // let DatasetCounter reach 300, and the next write would throw an
                // IndexOutOfRangeException. The catch below does not handle that exception.
                Dataset = new DatasetItem[300];
                // DatasetCounter is both the index of the next free slot and the number of entries
                // written so far. It only grows in a success branch, so entries stay packed from
                // index 0 with no holes. After the last block it holds at most 164. The counter is
                // not passed back, and Dataset.Length stays 300 whatever the counter ends at.
                int DatasetCounter = 0;
                // ret starts true and is only ever set to false, never back to true. A single
                // failed registration among the 164 therefore decides the result, while all the
                // other values are still collected into Dataset.
                bool ret = true;
                // TempVar is reused by every block and holds only the text of the value read most
                // recently. Each block assigns it before it is stored, so no value carries over
                // from one block into the next.
                string TempVar;



                // The first read also shows the pattern every later block repeats. Register is
                // given the data type id, the item name, false and DTG_DEVICE, and a non-null
                // result means the item can be read. The same name string appears four times in
                // each block: for Register, GetItemCurrentValue, the Parameter field and
                // GetItemByName. Renaming it in one place and not the others breaks the read or
                // stores the value under the wrong name. When every read succeeds, mfrId lands at
                // index 0.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mfrId", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    // Convert.ToString is called with the culture's NumberFormatInfo as format
                    // provider, so numeric values take that culture's notation. A float read as
                    // 12.5, for example, becomes "12.5" under a culture that uses a point and
                    // "12,5" under one that uses a comma. An unsigned value such as 26 becomes
                    // "26" under either.
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mfrId"), objCurrentCulture.NumberFormat);
                    // Parameter and Value are written straight into the slot at DatasetCounter,
                    // and the counter is not moved until both are set. For this first block both
                    // go to slot 0.
                    Dataset[DatasetCounter].Parameter = "mfrId";
                    Dataset[DatasetCounter].Value = TempVar;
                    // The item is unregistered as soon as its value has been copied, so it does
                    // not stay registered in objDtgItems after this block. UnRegister receives
                    // whatever GetItemByName finds under the same name that Register used two
                    // lines earlier.
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mfrId"));
                    // The counter moves on only after the slot has been written. If this read
                    // succeeds DatasetCounter becomes 1, and the next success writes to slot 1.
                    DatasetCounter++;
                }
                else
                {
                    // On failure no slot is written and DatasetCounter stays put, so the next
                    // successful read takes this index. If mfrId cannot be registered, for
                    // example, mfrDeviceType is stored at index 0 instead of 1, and every later
                    // entry sits one index lower than in a full read.
                    ret = false;
                }

                // With all earlier reads successful, mfrDeviceType goes to index 1. The
                // identification group continues through index 13 with transmitterIdHARTForm,
                // transSpecRev, univCmdRev, the version strings, pollAddr, readOnlySwitchStatus,
                // deviceInstallDate, TAG, finalAssyNumber, descriptor and deviceMessage.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mfrDeviceType", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mfrDeviceType"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mfrDeviceType";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mfrDeviceType"));
                    DatasetCounter++;
                }
                else
                {
                    // Even though this value is missing, ret is cleared and the loop of blocks
                    // simply continues. A caller that sees false can still read the other entries,
                    // but must search them by Parameter text rather than by position.
                    ret = false;
                }

                // transmitterIdHARTForm is registered as DT_UNSIGNED, so its value is stored as
                // plain decimal digits. With no earlier failures it sits at index 2.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "transmitterIdHARTForm", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterIdHARTForm"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterIdHARTForm";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterIdHARTForm"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // transSpecRev and univCmdRev follow at indices 3 and 4 when nothing before them
                // failed. Both are unsigned, so their text is decimal digits with no group
                // separators for small values.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "transSpecRev", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transSpecRev"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transSpecRev";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transSpecRev"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "univCmdRev", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("univCmdRev"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "univCmdRev";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("univCmdRev"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // This is the first DT_ASCII item. The number format given to Convert.ToString
                // only shapes numeric values, so text read from an ASCII item is stored as it was
                // read. With no earlier failures this entry is at index 5 and transmitterSWVersion
                // follows at index 6.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "transmitterHardwareVersionString", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterHardwareVersionString"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterHardwareVersionString";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterHardwareVersionString"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "transmitterSWVersion", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterSWVersion"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterSWVersion";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterSWVersion"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // pollAddr is unsigned and, in a full read, lands at index 7. Its text is the
                // plain decimal number, so a stored "0" and a stored "15" compare as the strings
                // they are, not as numbers.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "pollAddr", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("pollAddr"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "pollAddr";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("pollAddr"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }
                
                // readOnlySwitchStatus is read like any other unsigned item. The value is only
                // reported here and is not checked, so the remaining blocks run the same way
                // whatever it holds.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "readOnlySwitchStatus", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("readOnlySwitchStatus"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "readOnlySwitchStatus";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("readOnlySwitchStatus"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }
                
                // This is the only DT_DATE read. It goes through the same Convert.ToString call as
                // the numeric items, with the culture's number format as provider, so its text is
                // whatever that call produces for the object GetItemCurrentValue returns. With all
                // reads successful it sits at index 9.
                if (objDtgItems.Register(DataTypeId.DT_DATE, "deviceInstallDate", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("deviceInstallDate"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "deviceInstallDate";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("deviceInstallDate"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // TAG is the first DT_PACKED_ASCII item; descriptor and deviceMessage use the same
                // type id. Only the type id handed to Register differs from the ASCII blocks, and
                // the stored Value is still the text form of the current value. In a full read TAG
                // is index 10, descriptor 12 and deviceMessage 13.
                if (objDtgItems.Register(DataTypeId.DT_PACKED_ASCII, "TAG", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("TAG"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "TAG";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("TAG"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // finalAssyNumber is unsigned, so its Value is decimal digits. It sits between the
                // two packed-text items at index 11 when nothing before it failed.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "finalAssyNumber", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("finalAssyNumber"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "finalAssyNumber";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("finalAssyNumber"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_PACKED_ASCII, "descriptor", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("descriptor"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "descriptor";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("descriptor"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // deviceMessage closes the packed-text group. A failure here shifts
                // transmitterManufacturer, the first of the manufacturer text items, from index 14
                // down to index 13.
                if (objDtgItems.Register(DataTypeId.DT_PACKED_ASCII, "deviceMessage", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("deviceMessage"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "deviceMessage";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("deviceMessage"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The four manufacturer text items, from transmitterManufacturer to
                // transmitterManuContactDetails, fill indices 14 to 17 in a full read. They are
                // ASCII, so the culture has no effect on their stored text.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "transmitterManufacturer", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterManufacturer"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterManufacturer";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterManufacturer"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "transmitterManuAddressLine1", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterManuAddressLine1"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterManuAddressLine1";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterManuAddressLine1"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "transmitterManuAddressLine2", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterManuAddressLine2"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterManuAddressLine2";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterManuAddressLine2"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // transmitterManuContactDetails is the last manufacturer text item. If all four
                // manufacturer items fail, ret is false and the next entry, sensorSAPERPNo, lands
                // at index 14 instead of 18.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "transmitterManuContactDetails", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterManuContactDetails"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterManuContactDetails";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterManuContactDetails"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The two part-number text items sensorSAPERPNo and transmitterSAPERPNo fill
                // indices 18 and 19 in a full read.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "sensorSAPERPNo", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorSAPERPNo"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorSAPERPNo";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorSAPERPNo"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "transmitterSAPERPNo", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterSAPERPNo"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterSAPERPNo";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterSAPERPNo"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // Dotted names are passed whole as the item name and stored unchanged as
                // Parameter, so the comparison key here is "SensorDescription.sensorType" with
                // both parts. SensorDescription.boreType follows at index 21; this entry is at
                // index 20.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "SensorDescription.sensorType", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("SensorDescription.sensorType"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "SensorDescription.sensorType";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SensorDescription.sensorType"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "SensorDescription.boreType", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("SensorDescription.boreType"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "SensorDescription.boreType";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SensorDescription.boreType"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // This is the first DT_FLOAT read. Here the culture matters: a bore value of 2.5,
                // for example, is stored as "2.5" or "2,5" depending on objCurrentCulture, so two
                // datasets taken under different cultures can differ in text for the same value.
                // In a full read it is index 22.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "SpecialSensorBore.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("SpecialSensorBore.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "SpecialSensorBore.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SpecialSensorBore.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The two Qmax values follow at indices 23 and 24 when all earlier reads
                // succeeded. Both are floats and are formatted with the same culture as every
                // other numeric value in this call.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "SensorDataQmaxDNinUserUnit.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("SensorDataQmaxDNinUserUnit.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "SensorDataQmaxDNinUserUnit.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SensorDataQmaxDNinUserUnit.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "SensorDataQmaxInUserUnit.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("SensorDataQmaxInUserUnit.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "SensorDataQmaxInUserUnit.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SensorDataQmaxInUserUnit.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // FactorySensorSpanRatio.value and FactorySensorZeroVelocity.value are floats at
                // indices 25 and 26 in a full read. Each is stored only as culture-formatted text,
                // so the number of digits is whatever the default conversion of the returned
                // object gives.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "FactorySensorSpanRatio.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("FactorySensorSpanRatio.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "FactorySensorSpanRatio.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("FactorySensorSpanRatio.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "FactorySensorZeroVelocity.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("FactorySensorZeroVelocity.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "FactorySensorZeroVelocity.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("FactorySensorZeroVelocity.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // NominalMainsFreq, ExitationFreq, Current_100_200 and Preamplifier are unsigned
                // items at indices 27 to 30 in a full read. Their codes are stored as decimal text
                // and not turned into names here; a value of 50, for example, is stored as "50".
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "NominalMainsFreq", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("NominalMainsFreq"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "NominalMainsFreq";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("NominalMainsFreq"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "ExitationFreq", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("ExitationFreq"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "ExitationFreq";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ExitationFreq"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "Current_100_200", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("Current_100_200"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "Current_100_200";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("Current_100_200"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // Preamplifier is the last of the unsigned group. A failure in any of the four
                // reads above moves sensorIdHARTForm below index 31 by the number of failures, for
                // example to 29 after two failures.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "Preamplifier", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("Preamplifier"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "Preamplifier";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("Preamplifier"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // From here to sensorRunHoursStringForm, the sensor identification and calibration
                // items take indices 31 to 43 in a full read. sensorIdHARTForm is unsigned and
                // stored as decimal text.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "sensorIdHARTForm", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorIdHARTForm"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorIdHARTForm";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorIdHARTForm"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "sensorSAPERPNo", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorSAPERPNo"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorSAPERPNo";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorSAPERPNo"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // swVersionNumberStringForm is ASCII and stored as read, at index 33 when nothing
                // earlier failed. As with all text items, leading or trailing spaces in the device
                // value stay part of the stored text.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "swVersionNumberStringForm", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("swVersionNumberStringForm"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "swVersionNumberStringForm";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("swVersionNumberStringForm"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The first and last sensor calibration dates are read as ASCII strings, not with
                // DT_DATE, so their text is exactly what the device provides and the culture does
                // not change it. They sit at indices 34 and 35 in a full read.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "sensorFirstCalDateStringForm", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorFirstCalDateStringForm"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorFirstCalDateStringForm";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorFirstCalDateStringForm"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "sensorLastCalDateStringForm", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorLastCalDateStringForm"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorLastCalDateStringForm";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorLastCalDateStringForm"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // sensorCalCertNumber is ASCII at index 36 in a full read. It is followed by the
                // two unsigned calibration location codes at indices 37 and 38.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "sensorCalCertNumber", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorCalCertNumber"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorCalCertNumber";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorCalCertNumber"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // sensorFirstCalLoc and sensorLastCalLoc are stored as unsigned codes in decimal
                // text. The code is copied as it stands and no mapping to a place name is made
                // here.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "sensorFirstCalLoc", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorFirstCalLoc"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorFirstCalLoc";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorFirstCalLoc"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "sensorLastCalLoc", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorLastCalLoc"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorLastCalLoc";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorLastCalLoc"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }
                
                // sensorCalibrationMode and calibratedFlag are unsigned values at indices 39 and
                // 40 in a full read. A flag that reads 1 is stored as "1", not as a Boolean word.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "sensorCalibrationMode", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorCalibrationMode"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorCalibrationMode";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorCalibrationMode"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "calibratedFlag", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("calibratedFlag"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "calibratedFlag";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("calibratedFlag"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The electrode and lining material codes are unsigned and land at indices 41 and
                // 42 when every earlier read succeeded. Like the other codes, they are stored as
                // numbers in text form.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "sensorElectrodeMaterials", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorElectrodeMaterials"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorElectrodeMaterials";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorElectrodeMaterials"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "sensorLiningMaterials", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorLiningMaterials"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorLiningMaterials";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorLiningMaterials"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // sensorRunHoursStringForm is read as ASCII, so the run hours are stored in the
                // device's own text form at index 43 and are not reformatted by the culture.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "sensorRunHoursStringForm", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorRunHoursStringForm"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorRunHoursStringForm";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorRunHoursStringForm"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // softwareVariant, at index 44 in a full read, opens the transmitter group, which
                // runs through the calibration location codes at index 58.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "softwareVariant", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("softwareVariant"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "softwareVariant";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("softwareVariant"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The transmitter span ratio and zero velocity are floats at indices 45 and 46 in
                // a full read. As with the factory sensor values at 25 and 26, they are stored as
                // culture-formatted text.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "TransmitterSpanRatio.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("TransmitterSpanRatio.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "TransmitterSpanRatio.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("TransmitterSpanRatio.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "TransmitterZeroVelocity.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("TransmitterZeroVelocity.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "TransmitterZeroVelocity.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("TransmitterZeroVelocity.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // This read registers transmitterIdHARTForm again as its own full cycle of
                // register, read and unregister. In a full read it goes to index 47, and
                // transmitterSAPERPNo and transmitterSWVersion follow at 48 and 49.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "transmitterIdHARTForm", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterIdHARTForm"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterIdHARTForm";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterIdHARTForm"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "transmitterSAPERPNo", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterSAPERPNo"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterSAPERPNo";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterSAPERPNo"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "transmitterSWVersion", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterSWVersion"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterSWVersion";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterSWVersion"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // txHardwareVersion is registered as DT_UNSIGNED, so its Value is a decimal
                // number. With no earlier failures it lands at index 50.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "txHardwareVersion", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("txHardwareVersion"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "txHardwareVersion";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("txHardwareVersion"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // softwareVersion and bootloaderSWVStringForm are ASCII at indices 51 and 52 in a
                // full read. Their text is copied as read, with no culture effect.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "softwareVersion", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("softwareVersion"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "softwareVersion";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("softwareVersion"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "bootloaderSWVStringForm", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("bootloaderSWVStringForm"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "bootloaderSWVStringForm";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("bootloaderSWVStringForm"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The transmitter run hours and the first and last calibration dates are read as
                // ASCII, not DT_DATE, at indices 53 to 55 in a full read. Their stored text is
                // therefore the device's own string.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "txRunHoursStringForm", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("txRunHoursStringForm"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "txRunHoursStringForm";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("txRunHoursStringForm"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "txFirstCalDateStringForm", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("txFirstCalDateStringForm"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "txFirstCalDateStringForm";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("txFirstCalDateStringForm"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "txLastCalDateStringForm", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("txLastCalDateStringForm"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "txLastCalDateStringForm";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("txLastCalDateStringForm"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // transmitterCalCertNumber is text at index 56, followed by the unsigned first and
                // last calibration location codes at 57 and 58 in a full read.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "transmitterCalCertNumber", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterCalCertNumber"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterCalCertNumber";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterCalCertNumber"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "transmitterFirstCalLoc", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterFirstCalLoc"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterFirstCalLoc";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterFirstCalLoc"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "transmitterLastCalLoc", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterLastCalLoc"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterLastCalLoc";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterLastCalLoc"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The Qmax pair is read again here as two new register, read and unregister
                // cycles. Each stores the current value under the same Parameter text as before,
                // at indices 59 and 60 in a full read.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "SensorDataQmaxDNinUserUnit.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("SensorDataQmaxDNinUserUnit.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "SensorDataQmaxDNinUserUnit.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SensorDataQmaxDNinUserUnit.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "SensorDataQmaxInUserUnit.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("SensorDataQmaxInUserUnit.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "SensorDataQmaxInUserUnit.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SensorDataQmaxInUserUnit.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // sensorLocationString and sensorTag are ASCII at indices 61 and 62 in a full
                // read. The transmitter's location and tag follow later, at 69 and 70.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "sensorLocationString", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorLocationString"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorLocationString";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorLocationString"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "sensorTag", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("sensorTag"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "sensorTag";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorTag"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The totaliser display unit and flow velocity unit are stored as unsigned unit
                // codes at indices 63 and 64 in a full read. The text is the code number, for
                // example "5", and not the unit's name.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "totDispUnits.unitsCode", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("totDispUnits.unitsCode"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "totDispUnits.unitsCode";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("totDispUnits.unitsCode"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "FlowVelocityUnits.unitsCode", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("FlowVelocityUnits.unitsCode"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "FlowVelocityUnits.unitsCode";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("FlowVelocityUnits.unitsCode"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // ResponseTime.value is a float at index 65 in a full read. Its text follows the
                // culture's decimal separator, like every other float.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "ResponseTime.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("ResponseTime.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "ResponseTime.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ResponseTime.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // Notchswitch is unsigned at index 66. The two cut-off ratios after it are floats
                // at 67 and 68 in a full read.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "Notchswitch", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("Notchswitch"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "Notchswitch";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("Notchswitch"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "UserCutOffLevelQmaxRatio.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("UserCutOffLevelQmaxRatio.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "UserCutOffLevelQmaxRatio.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("UserCutOffLevelQmaxRatio.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "UserCutOffHysteresisQmaxRatio.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("UserCutOffHysteresisQmaxRatio.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "UserCutOffHysteresisQmaxRatio.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("UserCutOffHysteresisQmaxRatio.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // transmitterLocationString and transmitterTag are ASCII at indices 69 and 70 when
                // all earlier reads succeeded.
                if (objDtgItems.Register(DataTypeId.DT_ASCII, "transmitterLocationString", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterLocationString"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterLocationString";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterLocationString"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_ASCII, "transmitterTag", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("transmitterTag"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "transmitterTag";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterTag"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // From MeterMode to limitFreq.value, the operating mode and pulse output settings
                // take indices 71 to 79 in a full read. The mode, direction and function values
                // are unsigned codes stored as decimal text.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "MeterMode", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("MeterMode"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "MeterMode";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("MeterMode"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "FlowDirection", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("FlowDirection"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "FlowDirection";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("FlowDirection"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "do1do2Funct", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("do1do2Funct"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "do1do2Funct";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("do1do2Funct"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "cctType_1", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("cctType_1"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "cctType_1";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("cctType_1"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // pulseMode is unsigned at index 75. The four pulse values after it, pulseFactor,
                // fScaleFreq, pulseWidth and limitFreq, are floats at indices 76 to 79 and take
                // the culture's decimal separator.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "pulseMode", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("pulseMode"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "pulseMode";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("pulseMode"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "pulseFactor.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("pulseFactor.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "pulseFactor.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("pulseFactor.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "fScaleFreq.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("fScaleFreq.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "fScaleFreq.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("fScaleFreq.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "pulseWidth.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("pulseWidth.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "pulseWidth.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("pulseWidth.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "limitFreq.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("limitFreq.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "limitFreq.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("limitFreq.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The first digital output's signal source and active state are unsigned codes at
                // indices 80 and 81 in a full read. The four DO1 alarm behaviour codes follow at
                // 82 to 85.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "lgcSgnlSrc_1", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("lgcSgnlSrc_1"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "lgcSgnlSrc_1";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("lgcSgnlSrc_1"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "lgcActStte_1", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("lgcActStte_1"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "lgcActStte_1";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("lgcActStte_1"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The DO1 alarm behaviours for general, min, max and empty pipe are read in that
                // fixed order at indices 82 to 85. The same four are read for DO2 further down, at
                // 88 to 91, under names differing only in DO2.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "digitalOut_DO1_GeneralAlarmBehaviour", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("digitalOut_DO1_GeneralAlarmBehaviour"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "digitalOut_DO1_GeneralAlarmBehaviour";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO1_GeneralAlarmBehaviour"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "digitalOut_DO1_MinAlarmBehaviour", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("digitalOut_DO1_MinAlarmBehaviour"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "digitalOut_DO1_MinAlarmBehaviour";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO1_MinAlarmBehaviour"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "digitalOut_DO1_MaxAlarmBehaviour", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("digitalOut_DO1_MaxAlarmBehaviour"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "digitalOut_DO1_MaxAlarmBehaviour";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO1_MaxAlarmBehaviour"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "digitalOut_DO1_EmptyPipeBehaviour", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("digitalOut_DO1_EmptyPipeBehaviour"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "digitalOut_DO1_EmptyPipeBehaviour";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO1_EmptyPipeBehaviour"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The second digital output mirrors the first: signal source and active state at
                // 86 and 87, then its four alarm behaviours at 88 to 91 in a full read. Each name
                // carries the _2 or DO2 suffix, which keeps the Parameter texts distinct from the
                // DO1 entries.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "lgcSgnlSrc_2", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("lgcSgnlSrc_2"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "lgcSgnlSrc_2";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("lgcSgnlSrc_2"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "lgcActStte_2", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("lgcActStte_2"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "lgcActStte_2";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("lgcActStte_2"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "digitalOut_DO2_GeneralAlarmBehaviour", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("digitalOut_DO2_GeneralAlarmBehaviour"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "digitalOut_DO2_GeneralAlarmBehaviour";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO2_GeneralAlarmBehaviour"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "digitalOut_DO2_MinAlarmBehaviour", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("digitalOut_DO2_MinAlarmBehaviour"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "digitalOut_DO2_MinAlarmBehaviour";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO2_MinAlarmBehaviour"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "digitalOut_DO2_MaxAlarmBehaviour", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("digitalOut_DO2_MaxAlarmBehaviour"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "digitalOut_DO2_MaxAlarmBehaviour";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO2_MaxAlarmBehaviour"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "digitalOut_DO2_EmptyPipeBehaviour", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("digitalOut_DO2_EmptyPipeBehaviour"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "digitalOut_DO2_EmptyPipeBehaviour";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO2_EmptyPipeBehaviour"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // currentOutAlarm_EmptyPipeBehaviour is an unsigned code at index 92. It is
                // followed by alarmSelection at 93 and the two float alarm limits at 94 and 95 in
                // a full read.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "currentOutAlarm_EmptyPipeBehaviour", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("currentOutAlarm_EmptyPipeBehaviour"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "currentOutAlarm_EmptyPipeBehaviour";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("currentOutAlarm_EmptyPipeBehaviour"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }
                
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "alarmSelection", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("alarmSelection"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "alarmSelection";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("alarmSelection"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The low and high alarm limits are floats. A value of 10.25, for example, is
                // stored as "10.25" or "10,25" depending on objCurrentCulture.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "alarmLowValue.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("alarmLowValue.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "alarmLowValue.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("alarmLowValue.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "alarmHighValue.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("alarmHighValue.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "alarmHighValue.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("alarmHighValue.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // operationModeSelection, currentOut_FlowRate105Behaviour, digitalInConfigMode and
                // EmptyPipeOnOff are unsigned codes at indices 96 to 99 in a full read.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "operationModeSelection", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("operationModeSelection"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "operationModeSelection";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("operationModeSelection"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "currentOut_FlowRate105Behaviour", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("currentOut_FlowRate105Behaviour"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "currentOut_FlowRate105Behaviour";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("currentOut_FlowRate105Behaviour"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "digitalInConfigMode", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("digitalInConfigMode"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "digitalInConfigMode";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalInConfigMode"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "EmptyPipeOnOff", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("EmptyPipeOnOff"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "EmptyPipeOnOff";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("EmptyPipeOnOff"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The diagnostic settings start here. DiagnosticsModes through
                // Amplificationinternal are unsigned values at indices 100 to 108 in a full read,
                // stored as decimal text.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "DiagnosticsModes", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("DiagnosticsModes"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "DiagnosticsModes";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("DiagnosticsModes"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "Elec_I_Measurement", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("Elec_I_Measurement"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "Elec_I_Measurement";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("Elec_I_Measurement"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "Reference", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("Reference"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "Reference";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("Reference"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }
                
                // The signal proportion, max, min, error and DC values are read as unsigned items
                // at indices 103 to 107. Each is a separate register and unregister cycle, so one
                // failing read does not stop the others.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "SignalProportion", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("SignalProportion"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "SignalProportion";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SignalProportion"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "SignalMax", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("SignalMax"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "SignalMax";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SignalMax"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }
                
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "SignalMin", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("SignalMin"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "SignalMin";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SignalMin"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "SignalError", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("SignalError"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "SignalError";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SignalError"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "SignalDC", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("SignalDC"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "SignalDC";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SignalDC"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }
                
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "Amplificationinternal", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("Amplificationinternal"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "Amplificationinternal";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("Amplificationinternal"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // From DetectorEmptyPipe.value to CoilResistanceRange.Min, every diagnostic
                // reading is a float, at indices 109 to 129 in a full read. All of them take the
                // culture's decimal separator.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "DetectorEmptyPipe.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("DetectorEmptyPipe.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "DetectorEmptyPipe.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("DetectorEmptyPipe.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "DetectorEmptyPipe2.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("DetectorEmptyPipe2.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "DetectorEmptyPipe2.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("DetectorEmptyPipe2.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "MV_EV1.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("MV_EV1.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "MV_EV1.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("MV_EV1.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "MV_EV2.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("MV_EV2.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "MV_EV2.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("MV_EV2.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "MV_COIL_I_mA.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("MV_COIL_I_mA.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "MV_COIL_I_mA.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("MV_COIL_I_mA.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // CoilResistor is passed without a .value suffix, and its Parameter text is
                // exactly "CoilResistor". Comparisons must use that name as it stands. It is index
                // 114 in a full read.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "CoilResistor", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("CoilResistor"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "CoilResistor";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("CoilResistor"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "MV_Coil_V_12.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("MV_Coil_V_12.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "MV_Coil_V_12.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("MV_Coil_V_12.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The five supply rail readings, Plus_5V, Minus_5V, Plus_2_5V, Plus_3V and
                // Plus_24V, are floats at indices 116 to 120 in a full read. A negative reading
                // keeps the culture's negative sign in its text.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "Plus_5V_Rail.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("Plus_5V_Rail.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "Plus_5V_Rail.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("Plus_5V_Rail.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "Minus_5V_Rail.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("Minus_5V_Rail.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "Minus_5V_Rail.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("Minus_5V_Rail.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "Plus_2_5V_Rail.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("Plus_2_5V_Rail.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "Plus_2_5V_Rail.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("Plus_2_5V_Rail.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "Plus_3V_Rail.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("Plus_3V_Rail.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "Plus_3V_Rail.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("Plus_3V_Rail.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "Plus_24V_Rail.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("Plus_24V_Rail.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "Plus_24V_Rail.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("Plus_24V_Rail.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // DV_Ze1g, DV_Ze2g and DV_Zee are float readings at indices 121 to 123 in a full
                // read.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "DV_Ze1g.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("DV_Ze1g.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "DV_Ze1g.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("DV_Ze1g.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "DV_Ze2g.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("DV_Ze2g.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "DV_Ze2g.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("DV_Ze2g.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "DV_Zee.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("DV_Zee.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "DV_Zee.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("DV_Zee.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The range limits are read max first, then min, at indices 124 to 129. The coil
                // range names use a capital Max and Min while the electrode ranges use lower case;
                // each name is passed and stored exactly as written, so the case is part of the
                // Parameter text.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "ElectrodeResistanceRange.max", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("ElectrodeResistanceRange.max"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "ElectrodeResistanceRange.max";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeResistanceRange.max"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "ElectrodeResistanceRange.min", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("ElectrodeResistanceRange.min"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "ElectrodeResistanceRange.min";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeResistanceRange.min"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "ElectrodeAbsoluteVoltageRange.max", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("ElectrodeAbsoluteVoltageRange.max"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "ElectrodeAbsoluteVoltageRange.max";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeAbsoluteVoltageRange.max"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "ElectrodeAbsoluteVoltageRange.min", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("ElectrodeAbsoluteVoltageRange.min"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "ElectrodeAbsoluteVoltageRange.min";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeAbsoluteVoltageRange.min"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "CoilResistanceRange.Max", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("CoilResistanceRange.Max"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "CoilResistanceRange.Max";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("CoilResistanceRange.Max"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "CoilResistanceRange.Min", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("CoilResistanceRange.Min"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "CoilResistanceRange.Min";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("CoilResistanceRange.Min"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The lower and upper flow rate alarm ratios are floats at indices 130 and 131 in
                // a full read.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "UserAlarmFlowRateLowerLevelRatio.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("UserAlarmFlowRateLowerLevelRatio.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "UserAlarmFlowRateLowerLevelRatio.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("UserAlarmFlowRateLowerLevelRatio.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "UserAlarmFlowRateUpperLevelRatio.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("UserAlarmFlowRateUpperLevelRatio.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "UserAlarmFlowRateUpperLevelRatio.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("UserAlarmFlowRateUpperLevelRatio.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The current output values take indices 132 to 136 in a full read. The
                // frequencies are floats in culture format, and output1Logic and output2Logic are
                // unsigned codes in decimal text.
                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "actualOutputValue.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("actualOutputValue.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "actualOutputValue.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("actualOutputValue.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "output1Freq.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("output1Freq.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "output1Freq.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("output1Freq.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "output1Logic", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("output1Logic"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "output1Logic";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("output1Logic"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_FLOAT, "output2Freq.value", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("output2Freq.value"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "output2Freq.value";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("output2Freq.value"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "output2Logic", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("output2Logic"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "output2Logic";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("output2Logic"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }
                
                // simuDigitalInValue is an unsigned value at index 137. It is stored like any
                // setting, with no check of its value.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "simuDigitalInValue", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("simuDigitalInValue"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "simuDigitalInValue";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("simuDigitalInValue"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The display settings run from language to DateFormat at indices 138 to 163 in a
                // full read. language and contrast are unsigned codes stored as decimal text.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "language", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("language"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "language";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("language"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "contrast", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("contrast"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "contrast";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("contrast"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // Each of the four operator views is read as five entries in the same order:
                // displayMode_n, mainOperatorView_n_1 to _n_3, then mainOperatorView_n_bargraph.
                // In a full read view 1 fills indices 140 to 144, view 2 fills 145 to 149, view 3
                // fills 150 to 154 and view 4 fills 155 to 159.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "displayMode_1", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("displayMode_1"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "displayMode_1";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("displayMode_1"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_1_1", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_1_1"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_1_1";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_1_1"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_1_2", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_1_2"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_1_2";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_1_2"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_1_3", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_1_3"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_1_3";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_1_3"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_1_bargraph", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_1_bargraph"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_1_bargraph";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_1_bargraph"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The second view starts at index 145 in a full read. A failure in any of view 1's
                // five reads moves it lower by the number of failures.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "displayMode_2", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("displayMode_2"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "displayMode_2";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("displayMode_2"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_2_1", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_2_1"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_2_1";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_2_1"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_2_2", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_2_2"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_2_2";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_2_2"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_2_3", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_2_3"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_2_3";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_2_3"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_2_bargraph", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_2_bargraph"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_2_bargraph";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_2_bargraph"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The third view occupies indices 150 to 154 when every earlier read succeeded.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "displayMode_3", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("displayMode_3"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "displayMode_3";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("displayMode_3"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_3_1", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_3_1"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_3_1";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_3_1"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_3_2", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_3_2"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_3_2";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_3_2"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_3_3", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_3_3"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_3_3";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_3_3"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_3_bargraph", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_3_bargraph"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_3_bargraph";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_3_bargraph"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // The fourth and last view occupies indices 155 to 159 in a full read.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "displayMode_4", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("displayMode_4"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "displayMode_4";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("displayMode_4"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_4_1", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_4_1"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_4_1";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_4_1"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_4_2", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_4_2"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_4_2";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_4_2"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_4_3", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_4_3"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_4_3";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_4_3"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "mainOperatorView_4_bargraph", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("mainOperatorView_4_bargraph"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "mainOperatorView_4_bargraph";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_4_bargraph"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // autoscrollEnable, customDP_1 and customDP_2 are unsigned values at indices 160
                // to 162 in a full read.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "autoscrollEnable", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("autoscrollEnable"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "autoscrollEnable";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("autoscrollEnable"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "customDP_1", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("customDP_1"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "customDP_1";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("customDP_1"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "customDP_2", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("customDP_2"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "customDP_2";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("customDP_2"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }
                
                // DateFormat is the last read and lands at index 163 when every read succeeded.
                // After it DatasetCounter equals 164 minus the number of failed registrations, so
                // it holds, for example, 161 after three failures.
                if (objDtgItems.Register(DataTypeId.DT_UNSIGNED, "DateFormat", false, DTGSVItemType.DTG_DEVICE) != null)
                {
                    TempVar = Convert.ToString(objDtgItems.GetItemCurrentValue("DateFormat"), objCurrentCulture.NumberFormat);
                    Dataset[DatasetCounter].Parameter = "DateFormat";
                    Dataset[DatasetCounter].Value = TempVar;
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("DateFormat"));
                    DatasetCounter++;
                }
                else
                {
                    ret = false;
                }

                // Returned only after all 164 blocks have run. Dataset then holds the successful
                // entries packed from index 0 in block order, and any unused slots up to 299 keep
                // their default values. The result is true only when no registration returned
                // null.
                return ret;
            }
            catch (NullReferenceException exp)
            {
                // The log entry joins the exception message directly to its stack trace, with no
                // separator, and sends it at ALERT severity under COMPONENT_NAME.
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.ALERT,exp.Message+exp.StackTrace);
                // False is returned, and Dataset keeps the array created at the top of the try
                // block with every entry written before the exception. Blocks after the failing
                // one are not run, so their values are absent.
                return false;
            }
        }
    }
}
