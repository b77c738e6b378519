/*
 * Compares, item by item, two readings of the device's Identify and Parameterize values and
 * answers the IDTMStartAlwaysCallback dataset comparison with the result. For each item name the
 * method registers the item with its data type and reads the value twice, once plainly and once
 * with a true argument. It then unregisters the item. Numbers are compared as doubles, while
 * strings, packed ASCII and dates go through ItemText and are compared as text. Each mismatch
 * fills the next entry of a 200-slot StatusInfo array with a description, the item name and its
 * position, and any mismatch turns Status into NotEqual. The boolean result only says whether the
 * run finished: false after a caught NullReferenceException, true otherwise, including when no
 * item manager is set.
 */
using DRAVEVIO.DTM500.Library;
namespace FEX300
{
public sealed partial class  AlwaysView: DRAVEVIO.DTM500.Library.IView,DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback,FEX300.IAlwaysView,DRAVEVIO.DTM500.Library.IResource, System.IDisposable
{
	/// <summary>
	/// Status and StatusInfo are outputs. StatusInfo is replaced by a fresh array as the first step
	/// of every call, so an array the caller passes in is dropped.
	/// </summary>
	bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset (ref DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag Status, ref DRAVEVIO.DTM500.Library.StatusInformation[] StatusInfo)
	{
		bool flg;
		// flg starts true and only ever changes to false. At the end it alone decides between
		// Equal and NotEqual.
		flg = true;
		try
		{
			// The array always has 200 slots, however many checks run. The number of filled
			// entries is not returned separately; it equals the number of mismatches, because each
			// mismatch takes the next slot in order.
			StatusInfo = new DRAVEVIO.DTM500.Library.StatusInformation[200];
			double dVal1;
			double dVal2;
			int nIndex;
			// nIndex is both the next free slot and the index written into that slot. Entries are
			// therefore numbered 0, 1, 2 and so on, in the order the checks below run.
			nIndex = 0;
			// Without an item manager nothing can be compared. The method logs this, reports Equal
			// and returns true, and StatusInfo holds no filled mismatch entry.
			if (objDtgItems == null)
			{
				Status = (DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag)(DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag.Equal);
				DRAVEVIO.DTM500.Library.DebugTrace.LogError (COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset");
				return true;
			}
			// Register returns null when the item cannot be registered. The whole check, including
			// UnRegister, is then skipped, so an item that cannot be registered is neither counted
			// as a mismatch nor unregistered.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId, "mfrId") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mfrId"), objCurrentCulture.NumberFormat);
				// The second read passes true. The values must be exactly equal as doubles: 26
				// against 26 passes, while 26 against 27 adds an entry and sets flg to false.
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mfrId", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					// The description names the item and the screen section, here 'Identify',
					// while name holds the exact item name. The two can differ, as the label 'Mfr
					// ID' for mfrId shows, so lookups should use name.
					StatusInfo[nIndex].description = "values mismatch for 'Mfr ID' in 'Identify'";
					StatusInfo[nIndex].name = "mfrId";
					// index repeats the slot number. For example, the third mismatch found lands
					// in StatusInfo[2] with index 2.
					StatusInfo[nIndex].index = nIndex;
					// nIndex advances only on a mismatch, so matching items leave no gap in the
					// array.
					nIndex = nIndex + 1;
				}
				// Runs only inside the registered branch and after both reads, so each item stays
				// registered only for its own check. GetItemByName has to find the item before
				// UnRegister removes it.
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mfrId"));
			}
			// Same integer pattern as mfrId. The label in the description is written 'MFR Device
			// Type'.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mfrDeviceType") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mfrDeviceType"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mfrDeviceType", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'MFR Device Type' in 'Identify'";
					StatusInfo[nIndex].name = "mfrDeviceType";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mfrDeviceType"));
			}
			// transmitterIdHARTForm is checked here under 'Identify' and again under
			// 'Parameterize' further down. One difference therefore produces two entries with
			// different indices.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"transmitterIdHARTForm") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("transmitterIdHARTForm"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("transmitterIdHARTForm", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterIdHARTForm' in 'Identify'";
					StatusInfo[nIndex].name = "transmitterIdHARTForm";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterIdHARTForm"));
			}
			// Registered as IntId and compared as a double. Integral values are exact up to 2^53,
			// so no rounding enters the comparison of small revision numbers.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"transSpecRev") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("transSpecRev"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("transSpecRev", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transSpecRev' in 'Identify'";
					StatusInfo[nIndex].name = "transSpecRev";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transSpecRev"));
			}
			// Same integer comparison for univCmdRev; an entry is added only when the two reads
			// differ.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"univCmdRev") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("univCmdRev"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("univCmdRev", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'univCmdRev' in 'Identify'";
					StatusInfo[nIndex].name = "univCmdRev";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("univCmdRev"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"transmitterHardwareVersionString") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("transmitterHardwareVersionString", true) != ItemText("transmitterHardwareVersionString", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterHardwareVersionString' in 'Identify'";
					StatusInfo[nIndex].name = "transmitterHardwareVersionString";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterHardwareVersionString"));
			}
			// transmitterSWVersion is compared here under 'Identify' and again later under
			// 'Parameterize', so a difference is reported twice.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"transmitterSWVersion") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("transmitterSWVersion", true) != ItemText("transmitterSWVersion", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterSWVersion' in 'Identify'";
					StatusInfo[nIndex].name = "transmitterSWVersion";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterSWVersion"));
			}
			// Integer check of pollAddr. A null value on one side converts to 0 and matches only a
			// 0 on the other side.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"pollAddr") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pollAddr"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pollAddr", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'pollAddr' in 'Identify'";
					StatusInfo[nIndex].name = "pollAddr";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("pollAddr"));
			}
			// readOnlySwitchStatus is compared as a double like the other IntId items.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"readOnlySwitchStatus") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("readOnlySwitchStatus"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("readOnlySwitchStatus", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'readOnlySwitchStatus' in 'Identify'";
					StatusInfo[nIndex].name = "readOnlySwitchStatus";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("readOnlySwitchStatus"));
			}
			// Registered with DateId but compared through ItemText. Two dates count as equal only
			// when the item manager renders them as identical text.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DateId,"deviceInstallDate") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("deviceInstallDate", true) != ItemText("deviceInstallDate", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'deviceInstallDate' in 'Identify'";
					StatusInfo[nIndex].name = "deviceInstallDate";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("deviceInstallDate"));
			}
			// TAG is packed ASCII, and its text form is compared. The description writes the label
			// in lower case, 'tag', while name keeps "TAG".
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.PackedAsciiId,"TAG") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("TAG", true) != ItemText("TAG", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'tag' in 'Identify'";
					StatusInfo[nIndex].name = "TAG";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("TAG"));
			}
			// finalAssyNumber is an IntId item. Any integer the double conversion holds exactly
			// compares without rounding, so 123456 against 123457 is reported.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"finalAssyNumber") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("finalAssyNumber"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("finalAssyNumber", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'finalAssyNumber' in 'Identify'";
					StatusInfo[nIndex].name = "finalAssyNumber";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("finalAssyNumber"));
			}
			// descriptor is packed ASCII. Padding characters that the item manager keeps in the
			// text take part in the ordinal comparison.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.PackedAsciiId,"descriptor") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("descriptor", true) != ItemText("descriptor", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'descriptor' in 'Identify'";
					StatusInfo[nIndex].name = "descriptor";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("descriptor"));
			}
			// deviceMessage follows the same packed-ASCII text comparison as descriptor.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.PackedAsciiId,"deviceMessage") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("deviceMessage", true) != ItemText("deviceMessage", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'deviceMessage' in 'Identify'";
					StatusInfo[nIndex].name = "deviceMessage";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("deviceMessage"));
			}
			// The next four manufacturer string items are each compared as whole texts. An empty
			// value on one side and text on the other counts as a mismatch.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"transmitterManufacturer") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("transmitterManufacturer", true) != ItemText("transmitterManufacturer", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterManufacturer' in 'Identify'";
					StatusInfo[nIndex].name = "transmitterManufacturer";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterManufacturer"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"transmitterManuAddressLine1") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("transmitterManuAddressLine1", true) != ItemText("transmitterManuAddressLine1", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterManuAddressLine1' in 'Identify'";
					StatusInfo[nIndex].name = "transmitterManuAddressLine1";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterManuAddressLine1"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"transmitterManuAddressLine2") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("transmitterManuAddressLine2", true) != ItemText("transmitterManuAddressLine2", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterManuAddressLine2' in 'Identify'";
					StatusInfo[nIndex].name = "transmitterManuAddressLine2";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterManuAddressLine2"));
			}
			// Contact details are compared as one string, with no trimming or case folding.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"transmitterManuContactDetails") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("transmitterManuContactDetails", true) != ItemText("transmitterManuContactDetails", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterManuContactDetails' in 'Identify'";
					StatusInfo[nIndex].name = "transmitterManuContactDetails";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterManuContactDetails"));
			}
			// sensorSAPERPNo is checked here under 'Identify' and again under 'Parameterize'.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"sensorSAPERPNo") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("sensorSAPERPNo", true) != ItemText("sensorSAPERPNo", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorSAPERPNo' in 'Identify'";
					StatusInfo[nIndex].name = "sensorSAPERPNo";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorSAPERPNo"));
			}
			// transmitterSAPERPNo, like sensorSAPERPNo, appears in both sections, so one
			// difference yields two entries.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"transmitterSAPERPNo") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("transmitterSAPERPNo", true) != ItemText("transmitterSAPERPNo", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterSAPERPNo' in 'Identify'";
					StatusInfo[nIndex].name = "transmitterSAPERPNo";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterSAPERPNo"));
			}

			// From here on every description names the 'Parameterize' section. The mechanics of
			// register, two reads, compare and unregister do not change.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"SensorDescription.sensorType") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensorDescription.sensorType"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensorDescription.sensorType", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'SensorDescription.sensorType' in 'Parameterize'";
					StatusInfo[nIndex].name = "SensorDescription.sensorType";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("SensorDescription.sensorType"));
			}
			// boreType is an IntId item compared as a double.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"SensorDescription.boreType") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensorDescription.boreType"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensorDescription.boreType", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'SensorDescription.boreType' in 'Parameterize'";
					StatusInfo[nIndex].name = "SensorDescription.boreType";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("SensorDescription.boreType"));
			}
			// FloatId items are compared with exact double equality and no tolerance. A read of
			// 25.0 against 25.000001 counts as a mismatch.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"SpecialSensorBore.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SpecialSensorBore.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SpecialSensorBore.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'SpecialSensorBore.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "SpecialSensorBore.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("SpecialSensorBore.value"));
			}
			// SensorDataQmaxDNinUserUnit.value is compared again further down with the same
			// description. A difference therefore adds two entries with identical text and name
			// but different indices.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"SensorDataQmaxDNinUserUnit.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensorDataQmaxDNinUserUnit.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensorDataQmaxDNinUserUnit.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'SensorDataQmaxDNinUserUnit.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "SensorDataQmaxDNinUserUnit.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("SensorDataQmaxDNinUserUnit.value"));
			}
			// SensorDataQmaxInUserUnit.value also appears a second time later, so it too can
			// produce a pair of entries.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"SensorDataQmaxInUserUnit.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensorDataQmaxInUserUnit.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensorDataQmaxInUserUnit.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'SensorDataQmaxInUserUnit.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "SensorDataQmaxInUserUnit.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("SensorDataQmaxInUserUnit.value"));
			}
			// The span ratio is a float compared exactly; rounding in either read shows up as a
			// mismatch.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"FactorySensorSpanRatio.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FactorySensorSpanRatio.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FactorySensorSpanRatio.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'FactorySensorSpanRatio.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "FactorySensorSpanRatio.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("FactorySensorSpanRatio.value"));
			}
			// Zero velocity is compared exactly as well. A value of -0.0 against 0.0 counts as
			// equal, because double equality treats the two zeros alike.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"FactorySensorZeroVelocity.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FactorySensorZeroVelocity.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FactorySensorZeroVelocity.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'FactorySensorZeroVelocity.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "FactorySensorZeroVelocity.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("FactorySensorZeroVelocity.value"));
			}
			// NominalMainsFreq is an IntId item converted to a double and compared exactly.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"NominalMainsFreq") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("NominalMainsFreq"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("NominalMainsFreq", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'NominalMainsFreq' in 'Parameterize'";
					StatusInfo[nIndex].name = "NominalMainsFreq";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("NominalMainsFreq"));
			}
			// The item name is used exactly as spelled, "ExitationFreq", both for registering and
			// in the entry.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"ExitationFreq") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ExitationFreq"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ExitationFreq", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'ExitationFreq' in 'Parameterize'";
					StatusInfo[nIndex].name = "ExitationFreq";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("ExitationFreq"));
			}
			// Current_100_200 is compared as an integer value converted to a double.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"Current_100_200") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Current_100_200"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Current_100_200", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'Current_100_200' in 'Parameterize'";
					StatusInfo[nIndex].name = "Current_100_200";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("Current_100_200"));
			}
			// Preamplifier follows the same integer pattern.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"Preamplifier") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Preamplifier"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Preamplifier", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'Preamplifier' in 'Parameterize'";
					StatusInfo[nIndex].name = "Preamplifier";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("Preamplifier"));
			}
			// sensorIdHARTForm is checked once, under 'Parameterize' only, unlike
			// transmitterIdHARTForm.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"sensorIdHARTForm") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("sensorIdHARTForm"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("sensorIdHARTForm", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorIdHARTForm' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorIdHARTForm";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorIdHARTForm"));
			}
			// This is the second check of sensorSAPERPNo. A difference yields an 'Identify' entry
			// from the earlier check and a 'Parameterize' entry here.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"sensorSAPERPNo") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("sensorSAPERPNo", true) != ItemText("sensorSAPERPNo", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorSAPERPNo' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorSAPERPNo";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorSAPERPNo"));
			}
			// A software version in string form is compared as text, so "01.02" and "1.2" are
			// different values here.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"swVersionNumberStringForm") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("swVersionNumberStringForm", true) != ItemText("swVersionNumberStringForm", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'swVersionNumberStringForm' in 'Parameterize'";
					StatusInfo[nIndex].name = "swVersionNumberStringForm";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("swVersionNumberStringForm"));
			}
			// Calibration dates held in string form are compared as text, unlike
			// deviceInstallDate, which is registered as DateId but still reaches the same text
			// comparison.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"sensorFirstCalDateStringForm") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("sensorFirstCalDateStringForm", true) != ItemText("sensorFirstCalDateStringForm", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorFirstCalDateStringForm' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorFirstCalDateStringForm";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorFirstCalDateStringForm"));
			}
			// The last calibration date string is compared the same way as the first.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"sensorLastCalDateStringForm") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("sensorLastCalDateStringForm", true) != ItemText("sensorLastCalDateStringForm", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorLastCalDateStringForm' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorLastCalDateStringForm";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorLastCalDateStringForm"));
			}
			// The description spells the label 'sensorCalCertNumbe', while name holds
			// "sensorCalCertNumber". Matching on name finds the item.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"sensorCalCertNumber") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("sensorCalCertNumber", true) != ItemText("sensorCalCertNumber", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorCalCertNumbe' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorCalCertNumber";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorCalCertNumber"));
			}
			// The first and last calibration locations are IntId items compared as doubles.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"sensorFirstCalLoc") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("sensorFirstCalLoc"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("sensorFirstCalLoc", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorFirstCalLoc' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorFirstCalLoc";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorFirstCalLoc"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"sensorLastCalLoc") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("sensorLastCalLoc"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("sensorLastCalLoc", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorLastCalLoc' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorLastCalLoc";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorLastCalLoc"));
			}
			// sensorCalibrationMode is an integer check; the next block reuses the label
			// 'CalibrationMode' for a different item.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"sensorCalibrationMode") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("sensorCalibrationMode"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("sensorCalibrationMode", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorCalibrationMode' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorCalibrationMode";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorCalibrationMode"));
			}
			// The entry for calibratedFlag carries the description label 'CalibrationMode', but
			// its name is "calibratedFlag".
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"calibratedFlag") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("calibratedFlag"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("calibratedFlag", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'CalibrationMode' in 'Parameterize'";
					StatusInfo[nIndex].name = "calibratedFlag";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("calibratedFlag"));
			}
			// The electrode and lining material selections are IntId items, each with its own
			// entry.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"sensorElectrodeMaterials") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("sensorElectrodeMaterials"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("sensorElectrodeMaterials", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorElectrodeMaterials' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorElectrodeMaterials";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorElectrodeMaterials"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"sensorLiningMaterials") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("sensorLiningMaterials"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("sensorLiningMaterials", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorLiningMaterials' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorLiningMaterials";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorLiningMaterials"));
			}
			// Run hours are read in string form and compared as text, so "100" and "100.0" differ.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"sensorRunHoursStringForm") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("sensorRunHoursStringForm", true) != ItemText("sensorRunHoursStringForm", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorRunHoursStringForm' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorRunHoursStringForm";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorRunHoursStringForm"));
			}
			// softwareVariant is compared as an integer converted to a double.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"softwareVariant") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("softwareVariant"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("softwareVariant", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'softwareVariant' in 'Parameterize'";
					StatusInfo[nIndex].name = "softwareVariant";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("softwareVariant"));
			}
			// Transmitter span ratio and zero velocity are floats compared without tolerance, like
			// their factory sensor counterparts above.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"TransmitterSpanRatio.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("TransmitterSpanRatio.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("TransmitterSpanRatio.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'TransmitterSpanRatio.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "TransmitterSpanRatio.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("TransmitterSpanRatio.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"TransmitterZeroVelocity.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("TransmitterZeroVelocity.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("TransmitterZeroVelocity.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'TransmitterZeroVelocity.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "TransmitterZeroVelocity.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("TransmitterZeroVelocity.value"));
			}
			// This is the second check of transmitterIdHARTForm, now labelled 'Parameterize'. A
			// single difference already produced an 'Identify' entry earlier.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"transmitterIdHARTForm") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("transmitterIdHARTForm"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("transmitterIdHARTForm", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterIdHARTForm' in 'Parameterize'";
					StatusInfo[nIndex].name = "transmitterIdHARTForm";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterIdHARTForm"));
			}
			// This is the second check of transmitterSAPERPNo.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"transmitterSAPERPNo") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("transmitterSAPERPNo", true) != ItemText("transmitterSAPERPNo", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterSAPERPNo' in 'Parameterize'";
					StatusInfo[nIndex].name = "transmitterSAPERPNo";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterSAPERPNo"));
			}
			// This is the second check of transmitterSWVersion, now under 'Parameterize'.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"transmitterSWVersion") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("transmitterSWVersion", true) != ItemText("transmitterSWVersion", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterSWVersion' in 'Parameterize'";
					StatusInfo[nIndex].name = "transmitterSWVersion";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterSWVersion"));
			}
			// txHardwareVersion is a separate item from transmitterHardwareVersionString, which
			// was checked under 'Identify'. Each gets its own entry.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"txHardwareVersion") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("txHardwareVersion", true) != ItemText("txHardwareVersion", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'txHardwareVersion' in 'Parameterize'";
					StatusInfo[nIndex].name = "txHardwareVersion";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("txHardwareVersion"));
			}
			// The description label reads 'Software revision', while name stays "softwareVersion".
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"softwareVersion") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("softwareVersion", true) != ItemText("softwareVersion", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'Software revision' in 'Parameterize'";
					StatusInfo[nIndex].name = "softwareVersion";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("softwareVersion"));
			}
			// The bootloader version string is compared as text.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"bootloaderSWVStringForm") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("bootloaderSWVStringForm", true) != ItemText("bootloaderSWVStringForm", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'bootloaderSWVStringForm' in 'Parameterize'";
					StatusInfo[nIndex].name = "bootloaderSWVStringForm";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("bootloaderSWVStringForm"));
			}
			// Transmitter run hours in string form follow the same text comparison as the sensor
			// run hours.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"txRunHoursStringForm") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("txRunHoursStringForm", true) != ItemText("txRunHoursStringForm", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'txRunHoursStringForm' in 'Parameterize'";
					StatusInfo[nIndex].name = "txRunHoursStringForm";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("txRunHoursStringForm"));
			}
			// The transmitter's first and last calibration date strings are compared as text, like
			// the sensor's.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"txFirstCalDateStringForm") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("txFirstCalDateStringForm", true) != ItemText("txFirstCalDateStringForm", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'txFirstCalDateStringForm' in 'Parameterize'";
					StatusInfo[nIndex].name = "txFirstCalDateStringForm";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("txFirstCalDateStringForm"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"txLastCalDateStringForm") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("txLastCalDateStringForm", true) != ItemText("txLastCalDateStringForm", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'txLastCalDateStringForm' in 'Parameterize'";
					StatusInfo[nIndex].name = "txLastCalDateStringForm";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("txLastCalDateStringForm"));
			}
			// The transmitter certificate number is compared as text, and its description matches
			// its name.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"transmitterCalCertNumber") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("transmitterCalCertNumber", true) != ItemText("transmitterCalCertNumber", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterCalCertNumber' in 'Parameterize'";
					StatusInfo[nIndex].name = "transmitterCalCertNumber";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterCalCertNumber"));
			}
			// The transmitter calibration locations are IntId items compared as doubles.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"transmitterFirstCalLoc") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("transmitterFirstCalLoc"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("transmitterFirstCalLoc", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterFirstCalLoc' in 'Parameterize'";
					StatusInfo[nIndex].name = "transmitterFirstCalLoc";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterFirstCalLoc"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"transmitterLastCalLoc") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("transmitterLastCalLoc"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("transmitterLastCalLoc", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterLastCalLoc' in 'Parameterize'";
					StatusInfo[nIndex].name = "transmitterLastCalLoc";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterLastCalLoc"));
			}
			// This is the second check of SensorDataQmaxDNinUserUnit.value, with the same
			// description as the first. If nIndex were 30 at the first mismatch, entries 30 and a
			// later index would both name this item.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"SensorDataQmaxDNinUserUnit.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensorDataQmaxDNinUserUnit.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensorDataQmaxDNinUserUnit.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'SensorDataQmaxDNinUserUnit.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "SensorDataQmaxDNinUserUnit.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("SensorDataQmaxDNinUserUnit.value"));
			}
			// This is the second check of SensorDataQmaxInUserUnit.value, which pairs with the
			// earlier entry in the same way.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"SensorDataQmaxInUserUnit.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensorDataQmaxInUserUnit.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SensorDataQmaxInUserUnit.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'SensorDataQmaxInUserUnit.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "SensorDataQmaxInUserUnit.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("SensorDataQmaxInUserUnit.value"));
			}
			// Location and tag strings for the sensor are compared ordinally as whole texts.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"sensorLocationString") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("sensorLocationString", true) != ItemText("sensorLocationString", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorLocationString' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorLocationString";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorLocationString"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"sensorTag") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("sensorTag", true) != ItemText("sensorTag", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'sensorTag' in 'Parameterize'";
					StatusInfo[nIndex].name = "sensorTag";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorTag"));
			}
			// totDispUnits.unitsCode is compared here and again in the very next block.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"totDispUnits.unitsCode") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("totDispUnits.unitsCode"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("totDispUnits.unitsCode", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'totDispUnits.unitsCode' in 'Parameterize'";
					StatusInfo[nIndex].name = "totDispUnits.unitsCode";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("totDispUnits.unitsCode"));
			}
			// The same item as the previous block, this time labelled 'FlowValuesUnits.unitsCode'.
			// One difference in totDispUnits.unitsCode adds two consecutive entries, for example
			// at indices 40 and 41, both named "totDispUnits.unitsCode".
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"totDispUnits.unitsCode") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("totDispUnits.unitsCode"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("totDispUnits.unitsCode", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'FlowValuesUnits.unitsCode' in 'Parameterize'";
					StatusInfo[nIndex].name = "totDispUnits.unitsCode";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("totDispUnits.unitsCode"));
			}
			// FlowVelocityUnits.unitsCode is an integer unit code compared as a double.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"FlowVelocityUnits.unitsCode") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FlowVelocityUnits.unitsCode"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FlowVelocityUnits.unitsCode", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'FlowVelocityUnits.unitsCode' in 'Parameterize'";
					StatusInfo[nIndex].name = "FlowVelocityUnits.unitsCode";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("FlowVelocityUnits.unitsCode"));
			}
			// ResponseTime.value is a float compared exactly.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"ResponseTime.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ResponseTime.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ResponseTime.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'ResponseTime.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "ResponseTime.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("ResponseTime.value"));
			}
			// The item name "Notchswitch" is used as spelled.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"Notchswitch") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Notchswitch"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Notchswitch", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'Notchswitch' in 'Parameterize'";
					StatusInfo[nIndex].name = "Notchswitch";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("Notchswitch"));
			}
			// The cut-off level and hysteresis ratios are floats with exact comparison; each has
			// its own entry.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"UserCutOffLevelQmaxRatio.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserCutOffLevelQmaxRatio.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserCutOffLevelQmaxRatio.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'UserCutOffLevelQmaxRatio.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "UserCutOffLevelQmaxRatio.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("UserCutOffLevelQmaxRatio.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"UserCutOffHysteresisQmaxRatio.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserCutOffHysteresisQmaxRatio.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserCutOffHysteresisQmaxRatio.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'UserCutOffHysteresisQmaxRatio.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "UserCutOffHysteresisQmaxRatio.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("UserCutOffHysteresisQmaxRatio.value"));
			}
			// Transmitter location and tag strings are compared as text, separately from the
			// sensor's.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"transmitterLocationString") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("transmitterLocationString", true) != ItemText("transmitterLocationString", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterLocationString' in 'Parameterize'";
					StatusInfo[nIndex].name = "transmitterLocationString";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterLocationString"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.StringId,"transmitterTag") != null)
			{
				// Text, packed ASCII and date values are compared as text (ToDouble threw on them)
				if (ItemText("transmitterTag", true) != ItemText("transmitterTag", false))
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'transmitterTag' in 'Parameterize'";
					StatusInfo[nIndex].name = "transmitterTag";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("transmitterTag"));
			}
			// MeterMode and FlowDirection are IntId selections compared as doubles.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"MeterMode") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MeterMode"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MeterMode", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'MeterMode' in 'Parameterize'";
					StatusInfo[nIndex].name = "MeterMode";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("MeterMode"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"FlowDirection") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FlowDirection"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FlowDirection", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'FlowDirection' in 'Parameterize'";
					StatusInfo[nIndex].name = "FlowDirection";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("FlowDirection"));
			}
			// do1do2Funct and cctType_1 are IntId items compared as doubles.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"do1do2Funct") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("do1do2Funct"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("do1do2Funct", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'do1do2Funct' in 'Parameterize'";
					StatusInfo[nIndex].name = "do1do2Funct";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("do1do2Funct"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"cctType_1") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("cctType_1"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("cctType_1", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'cctType_1' in 'Parameterize'";
					StatusInfo[nIndex].name = "cctType_1";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("cctType_1"));
			}
			// pulseMode is an IntId item. The pulse factor, full-scale frequency, pulse width and
			// limit frequency that follow are FloatId items compared exactly.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"pulseMode") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pulseMode"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pulseMode", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'pulseMode' in 'Parameterize'";
					StatusInfo[nIndex].name = "pulseMode";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("pulseMode"));
			}
			// A pulse factor read as 1000 on one side and 1000.0001 on the other counts as a
			// mismatch, because no tolerance is applied.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"pulseFactor.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pulseFactor.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pulseFactor.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'pulseFactor.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "pulseFactor.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("pulseFactor.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"fScaleFreq.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("fScaleFreq.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("fScaleFreq.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'fScaleFreq.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "fScaleFreq.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("fScaleFreq.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"pulseWidth.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pulseWidth.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pulseWidth.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'pulseWidth.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "pulseWidth.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("pulseWidth.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"limitFreq.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("limitFreq.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("limitFreq.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'limitFreq.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "limitFreq.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("limitFreq.value"));
			}
			// lgcSgnlSrc_1 and lgcActStte_1 are IntId items with their own entries. The _2
			// versions are checked after the DO1 alarm behaviours.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"lgcSgnlSrc_1") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("lgcSgnlSrc_1"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("lgcSgnlSrc_1", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'lgcSgnlSrc_1' in 'Parameterize'";
					StatusInfo[nIndex].name = "lgcSgnlSrc_1";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("lgcSgnlSrc_1"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"lgcActStte_1") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("lgcActStte_1"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("lgcActStte_1", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'lgcActStte_1' in 'Parameterize'";
					StatusInfo[nIndex].name = "lgcActStte_1";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("lgcActStte_1"));
			}
			// The four DO1 alarm behaviour items are each compared as integers, so up to four
			// entries can come from this group.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"digitalOut_DO1_GeneralAlarmBehaviour") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO1_GeneralAlarmBehaviour"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO1_GeneralAlarmBehaviour", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'digitalOut_DO1_GeneralAlarmBehaviour' in 'Parameterize'";
					StatusInfo[nIndex].name = "digitalOut_DO1_GeneralAlarmBehaviour";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO1_GeneralAlarmBehaviour"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"digitalOut_DO1_MinAlarmBehaviour") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO1_MinAlarmBehaviour"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO1_MinAlarmBehaviour", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'digitalOut_DO1_MinAlarmBehaviour' in 'Parameterize'";
					StatusInfo[nIndex].name = "digitalOut_DO1_MinAlarmBehaviour";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO1_MinAlarmBehaviour"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"digitalOut_DO1_MaxAlarmBehaviour") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO1_MaxAlarmBehaviour"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO1_MaxAlarmBehaviour", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'digitalOut_DO1_MaxAlarmBehaviour' in 'Parameterize'";
					StatusInfo[nIndex].name = "digitalOut_DO1_MaxAlarmBehaviour";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO1_MaxAlarmBehaviour"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"digitalOut_DO1_EmptyPipeBehaviour") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO1_EmptyPipeBehaviour"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO1_EmptyPipeBehaviour", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'digitalOut_DO1_EmptyPipeBehaviour' in 'Parameterize'";
					StatusInfo[nIndex].name = "digitalOut_DO1_EmptyPipeBehaviour";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO1_EmptyPipeBehaviour"));
			}
			// lgcSgnlSrc_2 and lgcActStte_2 mirror the _1 pair, with separate entries.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"lgcSgnlSrc_2") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("lgcSgnlSrc_2"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("lgcSgnlSrc_2", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'lgcSgnlSrc_2' in 'Parameterize'";
					StatusInfo[nIndex].name = "lgcSgnlSrc_2";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("lgcSgnlSrc_2"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"lgcActStte_2") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("lgcActStte_2"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("lgcActStte_2", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'lgcActStte_2' in 'Parameterize'";
					StatusInfo[nIndex].name = "lgcActStte_2";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("lgcActStte_2"));
			}
			// The DO2 alarm behaviours mirror the DO1 group item for item.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"digitalOut_DO2_GeneralAlarmBehaviour") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO2_GeneralAlarmBehaviour"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO2_GeneralAlarmBehaviour", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'digitalOut_DO2_GeneralAlarmBehaviour' in 'Parameterize'";
					StatusInfo[nIndex].name = "digitalOut_DO2_GeneralAlarmBehaviour";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO2_GeneralAlarmBehaviour"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"digitalOut_DO2_MinAlarmBehaviour") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO2_MinAlarmBehaviour"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO2_MinAlarmBehaviour", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'digitalOut_DO2_MinAlarmBehaviour' in 'Parameterize'";
					StatusInfo[nIndex].name = "digitalOut_DO2_MinAlarmBehaviour";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO2_MinAlarmBehaviour"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"digitalOut_DO2_MaxAlarmBehaviour") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO2_MaxAlarmBehaviour"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO2_MaxAlarmBehaviour", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'digitalOut_DO2_MaxAlarmBehaviour' in 'Parameterize'";
					StatusInfo[nIndex].name = "digitalOut_DO2_MaxAlarmBehaviour";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO2_MaxAlarmBehaviour"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"digitalOut_DO2_EmptyPipeBehaviour") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO2_EmptyPipeBehaviour"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalOut_DO2_EmptyPipeBehaviour", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'digitalOut_DO2_EmptyPipeBehaviour' in 'Parameterize'";
					StatusInfo[nIndex].name = "digitalOut_DO2_EmptyPipeBehaviour";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalOut_DO2_EmptyPipeBehaviour"));
			}
			// The current output's empty-pipe behaviour is an IntId item compared as a double.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"currentOutAlarm_EmptyPipeBehaviour") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("currentOutAlarm_EmptyPipeBehaviour"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("currentOutAlarm_EmptyPipeBehaviour", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'currentOutAlarm_EmptyPipeBehaviour' in 'Parameterize'";
					StatusInfo[nIndex].name = "currentOutAlarm_EmptyPipeBehaviour";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("currentOutAlarm_EmptyPipeBehaviour"));
			}
			// alarmSelection is an integer. The alarm low and high values that follow are floats
			// compared exactly.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"alarmSelection") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("alarmSelection"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("alarmSelection", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'alarmSelection' in 'Parameterize'";
					StatusInfo[nIndex].name = "alarmSelection";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("alarmSelection"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"alarmLowValue.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("alarmLowValue.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("alarmLowValue.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'alarmLowValue.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "alarmLowValue.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("alarmLowValue.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"alarmHighValue.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("alarmHighValue.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("alarmHighValue.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'alarmHighValue.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "alarmHighValue.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("alarmHighValue.value"));
			}
			// The operation mode and flow-rate-105 behaviour are IntId items compared as doubles.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"operationModeSelection") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("operationModeSelection"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("operationModeSelection", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'operationModeSelection' in 'Parameterize'";
					StatusInfo[nIndex].name = "operationModeSelection";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("operationModeSelection"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"currentOut_FlowRate105Behaviour") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("currentOut_FlowRate105Behaviour"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("currentOut_FlowRate105Behaviour", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'currentOut_FlowRate105Behaviour' in 'Parameterize'";
					StatusInfo[nIndex].name = "currentOut_FlowRate105Behaviour";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("currentOut_FlowRate105Behaviour"));
			}
			// The digital input mode and EmptyPipeOnOff are integer switches compared exactly.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"digitalInConfigMode") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalInConfigMode"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("digitalInConfigMode", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'digitalInConfigMode' in 'Parameterize'";
					StatusInfo[nIndex].name = "digitalInConfigMode";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("digitalInConfigMode"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"EmptyPipeOnOff") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("EmptyPipeOnOff"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("EmptyPipeOnOff", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'EmptyPipeOnOff' in 'Parameterize'";
					StatusInfo[nIndex].name = "EmptyPipeOnOff";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("EmptyPipeOnOff"));
			}
			// DiagnosticsModes through Amplificationinternal are IntId items, each checked the
			// same way.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"DiagnosticsModes") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DiagnosticsModes"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DiagnosticsModes", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'DiagnosticsModes' in 'Parameterize'";
					StatusInfo[nIndex].name = "DiagnosticsModes";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("DiagnosticsModes"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"Elec_I_Measurement") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Elec_I_Measurement"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Elec_I_Measurement", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'Elec_I_Measurement' in 'Parameterize'";
					StatusInfo[nIndex].name = "Elec_I_Measurement";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("Elec_I_Measurement"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"Reference") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Reference"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Reference", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'Reference' in 'Parameterize'";
					StatusInfo[nIndex].name = "Reference";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("Reference"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"SignalProportion") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SignalProportion"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SignalProportion", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'SignalProportion' in 'Parameterize'";
					StatusInfo[nIndex].name = "SignalProportion";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("SignalProportion"));
			}
			// SignalMax, SignalMin, SignalError and SignalDC are separate IntId items, so each
			// difference adds its own entry.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"SignalMax") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SignalMax"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SignalMax", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'SignalMax' in 'Parameterize'";
					StatusInfo[nIndex].name = "SignalMax";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("SignalMax"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"SignalMin") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SignalMin"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SignalMin", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'SignalMin' in 'Parameterize'";
					StatusInfo[nIndex].name = "SignalMin";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("SignalMin"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"SignalError") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SignalError"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SignalError", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'SignalError' in 'Parameterize'";
					StatusInfo[nIndex].name = "SignalError";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("SignalError"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"SignalDC") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SignalDC"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SignalDC", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'SignalDC' in 'Parameterize'";
					StatusInfo[nIndex].name = "SignalDC";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("SignalDC"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"Amplificationinternal") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Amplificationinternal"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Amplificationinternal", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'Amplificationinternal' in 'Parameterize'";
					StatusInfo[nIndex].name = "Amplificationinternal";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("Amplificationinternal"));
			}
			// The empty-pipe detector values are floats compared without tolerance.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"DetectorEmptyPipe.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DetectorEmptyPipe.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DetectorEmptyPipe.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'DetectorEmptyPipe.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "DetectorEmptyPipe.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("DetectorEmptyPipe.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"DetectorEmptyPipe2.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DetectorEmptyPipe2.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DetectorEmptyPipe2.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'DetectorEmptyPipe2.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "DetectorEmptyPipe2.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("DetectorEmptyPipe2.value"));
			}
			// The MV_ readings are FloatId items. Live-changing values read at different moments
			// can differ, and any difference is reported.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"MV_EV1.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MV_EV1.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MV_EV1.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'MV_EV1.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "MV_EV1.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("MV_EV1.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"MV_EV2.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MV_EV2.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MV_EV2.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'MV_EV2.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "MV_EV2.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("MV_EV2.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"MV_COIL_I_mA.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MV_COIL_I_mA.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MV_COIL_I_mA.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'MV_COIL_I_mA.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "MV_COIL_I_mA.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("MV_COIL_I_mA.value"));
			}
			// The item name "CoilResistor" has no ".value" suffix and is used exactly as written.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"CoilResistor") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("CoilResistor"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("CoilResistor", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'CoilResistor' in 'Parameterize'";
					StatusInfo[nIndex].name = "CoilResistor";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("CoilResistor"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"MV_Coil_V_12.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MV_Coil_V_12.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MV_Coil_V_12.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'MV_Coil_V_12.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "MV_Coil_V_12.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("MV_Coil_V_12.value"));
			}
			// The rail voltages are floats compared exactly; each rail has its own entry.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"Plus_5V_Rail.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Plus_5V_Rail.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Plus_5V_Rail.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'Plus_5V_Rail.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "Plus_5V_Rail.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("Plus_5V_Rail.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"Minus_5V_Rail.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Minus_5V_Rail.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Minus_5V_Rail.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'Minus_5V_Rail.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "Minus_5V_Rail.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("Minus_5V_Rail.value"));
			}
			// The description label 'Plus_2_5V_Rail' drops the ".value" suffix, while name keeps
			// "Plus_2_5V_Rail.value".
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"Plus_2_5V_Rail.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Plus_2_5V_Rail.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Plus_2_5V_Rail.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'Plus_2_5V_Rail' in 'Parameterize'";
					StatusInfo[nIndex].name = "Plus_2_5V_Rail.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("Plus_2_5V_Rail.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"Plus_3V_Rail.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Plus_3V_Rail.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Plus_3V_Rail.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'Plus_3V_Rail.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "Plus_3V_Rail.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("Plus_3V_Rail.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"Plus_24V_Rail.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Plus_24V_Rail.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Plus_24V_Rail.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'Plus_24V_Rail.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "Plus_24V_Rail.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("Plus_24V_Rail.value"));
			}
			// The DV_ items are floats compared exactly.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"DV_Ze1g.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DV_Ze1g.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DV_Ze1g.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'DV_Ze1g.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "DV_Ze1g.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("DV_Ze1g.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"DV_Ze2g.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DV_Ze2g.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DV_Ze2g.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'DV_Ze2g.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "DV_Ze2g.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("DV_Ze2g.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"DV_Zee.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DV_Zee.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DV_Zee.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'DV_Zee.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "DV_Zee.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("DV_Zee.value"));
			}
			// The electrode resistance range limits are compared as floats, max and min
			// separately.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"ElectrodeResistanceRange.max") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeResistanceRange.max"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeResistanceRange.max", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'ElectrodeResistanceRange.max' in 'Parameterize'";
					StatusInfo[nIndex].name = "ElectrodeResistanceRange.max";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeResistanceRange.max"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"ElectrodeResistanceRange.min") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeResistanceRange.min"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeResistanceRange.min", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'ElectrodeResistanceRange.min' in 'Parameterize'";
					StatusInfo[nIndex].name = "ElectrodeResistanceRange.min";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeResistanceRange.min"));
			}
			// The absolute voltage range limits follow the same float pattern.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"ElectrodeAbsoluteVoltageRange.max") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeAbsoluteVoltageRange.max"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeAbsoluteVoltageRange.max", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'ElectrodeAbsoluteVoltageRange.max' in 'Parameterize'";
					StatusInfo[nIndex].name = "ElectrodeAbsoluteVoltageRange.max";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeAbsoluteVoltageRange.max"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"ElectrodeAbsoluteVoltageRange.min") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeAbsoluteVoltageRange.min"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeAbsoluteVoltageRange.min", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'ElectrodeAbsoluteVoltageRange.min' in 'Parameterize'";
					StatusInfo[nIndex].name = "ElectrodeAbsoluteVoltageRange.min";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeAbsoluteVoltageRange.min"));
			}
			// These coil resistance range names end in ".Max" and ".Min" with capitals, and are
			// used exactly as written for both registering and the entry.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"CoilResistanceRange.Max") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("CoilResistanceRange.Max"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("CoilResistanceRange.Max", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'CoilResistanceRange.Max' in 'Parameterize'";
					StatusInfo[nIndex].name = "CoilResistanceRange.Max";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("CoilResistanceRange.Max"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"CoilResistanceRange.Min") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("CoilResistanceRange.Min"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("CoilResistanceRange.Min", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'CoilResistanceRange.Min' in 'Parameterize'";
					StatusInfo[nIndex].name = "CoilResistanceRange.Min";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("CoilResistanceRange.Min"));
			}
			// The lower and upper alarm flow-rate ratios are FloatId items compared exactly.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"UserAlarmFlowRateLowerLevelRatio.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserAlarmFlowRateLowerLevelRatio.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserAlarmFlowRateLowerLevelRatio.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'UserAlarmFlowRateLowerLevelRatio.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "UserAlarmFlowRateLowerLevelRatio.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("UserAlarmFlowRateLowerLevelRatio.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"UserAlarmFlowRateUpperLevelRatio.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserAlarmFlowRateUpperLevelRatio.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserAlarmFlowRateUpperLevelRatio.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'UserAlarmFlowRateUpperLevelRatio.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "UserAlarmFlowRateUpperLevelRatio.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("UserAlarmFlowRateUpperLevelRatio.value"));
			}
			// actualOutputValue.value is a float, so any change between the two reads is reported.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"actualOutputValue.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("actualOutputValue.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("actualOutputValue.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'actualOutputValue.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "actualOutputValue.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("actualOutputValue.value"));
			}
			// output1Freq and output2Freq are floats, while output1Logic and output2Logic are
			// IntId items.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"output1Freq.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("output1Freq.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("output1Freq.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'output1Freq.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "output1Freq.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("output1Freq.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"output1Logic") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("output1Logic"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("output1Logic", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'output1Logic' in 'Parameterize'";
					StatusInfo[nIndex].name = "output1Logic";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("output1Logic"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.FloatId,"output2Freq.value") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("output2Freq.value"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("output2Freq.value", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'output2Freq.value' in 'Parameterize'";
					StatusInfo[nIndex].name = "output2Freq.value";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("output2Freq.value"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"output2Logic") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("output2Logic"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("output2Logic", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'output2Logic' in 'Parameterize'";
					StatusInfo[nIndex].name = "output2Logic";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("output2Logic"));
			}
			// The simulated digital input value is an IntId item compared as a double.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"simuDigitalInValue") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("simuDigitalInValue"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("simuDigitalInValue", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'simuDigitalInValue' in 'Parameterize'";
					StatusInfo[nIndex].name = "simuDigitalInValue";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("simuDigitalInValue"));
			}
			// language and contrast are integer settings compared as doubles.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"language") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("language"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("language", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'language' in 'Parameterize'";
					StatusInfo[nIndex].name = "language";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("language"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"contrast") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("contrast"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("contrast", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'contrast' in 'Parameterize'";
					StatusInfo[nIndex].name = "contrast";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("contrast"));
			}
			// For each of the four display modes, the mode itself, three operator-view lines and a
			// bargraph item are checked, which gives up to five entries per mode.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"displayMode_1") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("displayMode_1"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("displayMode_1", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'displayMode_1' in 'Parameterize'";
					StatusInfo[nIndex].name = "displayMode_1";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("displayMode_1"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_1_1") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_1_1"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_1_1", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_1_1' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_1_1";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_1_1"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_1_2") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_1_2"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_1_2", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_1_2' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_1_2";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_1_2"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_1_3") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_1_3"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_1_3", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_1_3' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_1_3";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_1_3"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_1_bargraph") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_1_bargraph"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_1_bargraph", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_1_bargraph' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_1_bargraph";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_1_bargraph"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"displayMode_2") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("displayMode_2"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("displayMode_2", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'displayMode_2' in 'Parameterize'";
					StatusInfo[nIndex].name = "displayMode_2";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("displayMode_2"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_2_1") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_2_1"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_2_1", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_2_1' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_2_1";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_2_1"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_2_2") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_2_2"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_2_2", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_2_2' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_2_2";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_2_2"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_2_3") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_2_3"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_2_3", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_2_3' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_2_3";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_2_3"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_2_bargraph") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_2_bargraph"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_2_bargraph", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_2_bargraph' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_2_bargraph";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_2_bargraph"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"displayMode_3") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("displayMode_3"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("displayMode_3", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'displayMode_3' in 'Parameterize'";
					StatusInfo[nIndex].name = "displayMode_3";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("displayMode_3"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_3_1") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_3_1"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_3_1", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_3_1' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_3_1";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_3_1"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_3_2") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_3_2"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_3_2", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_3_2' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_3_2";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_3_2"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_3_3") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_3_3"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_3_3", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_3_3' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_3_3";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_3_3"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_3_bargraph") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_3_bargraph"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_3_bargraph", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_3_bargraph' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_3_bargraph";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_3_bargraph"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"displayMode_4") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("displayMode_4"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("displayMode_4", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'displayMode_4' in 'Parameterize'";
					StatusInfo[nIndex].name = "displayMode_4";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("displayMode_4"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_4_1") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_4_1"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_4_1", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_4_1' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_4_1";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_4_1"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_4_2") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_4_2"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_4_2", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_4_2' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_4_2";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_4_2"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_4_3") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_4_3"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_4_3", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_4_3' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_4_3";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_4_3"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"mainOperatorView_4_bargraph") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_4_bargraph"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("mainOperatorView_4_bargraph", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'mainOperatorView_4_bargraph' in 'Parameterize'";
					StatusInfo[nIndex].name = "mainOperatorView_4_bargraph";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("mainOperatorView_4_bargraph"));
			}
			// autoscrollEnable and the two customDP items are IntId settings compared as doubles.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"autoscrollEnable") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("autoscrollEnable"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("autoscrollEnable", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'autoscrollEnable' in 'Parameterize'";
					StatusInfo[nIndex].name = "autoscrollEnable";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("autoscrollEnable"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"customDP_1") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("customDP_1"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("customDP_1", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'customDP_1' in 'Parameterize'";
					StatusInfo[nIndex].name = "customDP_1";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("customDP_1"));
			}
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"customDP_2") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("customDP_2"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("customDP_2", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'customDP_2' in 'Parameterize'";
					StatusInfo[nIndex].name = "customDP_2";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("customDP_2"));
			}
			// DateFormat is the last check and is compared as an integer, unlike the date values
			// compared as text above.
			if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.IntId,"DateFormat") != null)
			{
				dVal1 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DateFormat"), objCurrentCulture.NumberFormat);
				dVal2 = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DateFormat", true), objCurrentCulture.NumberFormat);
				if(dVal2 != dVal1 )
				{
					flg = false;
					StatusInfo[nIndex].description = "values mismatch for 'DateFormat' in 'Parameterize'";
					StatusInfo[nIndex].name = "DateFormat";
					StatusInfo[nIndex].index = nIndex;
					nIndex = nIndex + 1;
				}
				objDtgItems.UnRegister(objDtgItems.GetItemByName("DateFormat"));
			}
			// A single mismatch anywhere is enough for NotEqual. With none, Status is Equal and
			// StatusInfo has no filled entry.
			if (flg)
			{
				Status = (DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag)(DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag.Equal);
			}
			else
			{
				Status = (DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag)(DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag.NotEqual);
			}
			// true means the comparison ran to the end, not that the values matched; the match
			// result is carried only by Status.
			return true;
		}
		catch (System.NullReferenceException e)
		{
			objDlg.DTGErrorMsg (COMPONENT_NAME, DRAVEVIO.DTM500.Library.SeverityLevel.sevFatal, e.Message + e.StackTrace);
			return false;
		}
	}
	/// <summary>
	/// The text of an item's value (bShadow: the device's value), as the item manager gives it.
	/// </summary>
	private string ItemText(string strItemName, bool bShadow)
	{
		// The string starts empty, so if fncGetAsString leaves the ref argument unchanged the item
		// reads as "", and two such reads compare equal.
		string strValue = string.Empty;
		// GetItemByName is dereferenced directly, so the item has to be registered and found. A
		// null result throws a NullReferenceException, which CompareOnlineDiagnosisDataset
		// catches. The bShadow flag is passed straight through to the item manager.
		objAppItmMgr.fncGetAsString(objDtgItems.GetItemByName(strItemName).ItemHandle, ref strValue, bShadow);
		return strValue;
	}
}
}
