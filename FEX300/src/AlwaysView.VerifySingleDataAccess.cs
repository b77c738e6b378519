/*
 * Validates a caller-supplied list of named device parameters for a single-data-access request, as
 * part of AlwaysView's IDTMStartAlwaysCallback implementation. Each dataset item whose Parameter
 * string matches one of the listed names is passed to SingleDataAccessCheckValidity, together with
 * the DataTypeId written beside that name. Items whose name is not listed are skipped with no
 * effect. A running counter chooses the StatusInformation slot each check is handed and advances
 * only after a failed check, and any failure turns the overall result to false. After the scan,
 * the request's SingleDataAccessType selects the ItemListtype stored in the class field enumType.
 * The method needs objDtgItems to have been set beforehand; when it is null, the method stops
 * before touching StatusInfo or enumType.
 */
namespace FEX300
{
	using System;
	using DRAVEVIO.DTM500.Library;
	using System.Windows.Forms;
	using DTGInterfaces3;
	using System.Resources;
	using DTGCM;
	using DTGCommonUtil;
	using IViewHost = DTGViewHostServer.ViewHost;
	using FEX300.Properties;

	/// <summary>
	/// This class defines the always view for the 300 sensor UIP application.
	/// </summary>
	public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView
	{
		// Implementation of IDTMStartAlwaysCallback
		/// <summary>
		/// Checks the validity of every known parameter in the dataset and records
		/// each failure in the status information array.
		/// </summary>
		/// <returns>True if every checked parameter is valid.</returns>
		bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type)
		{
			// Initiallize variables
			bool dtgStatus;

			// Make sure objDtgItems is not null pointer.
			if (objDtgItems == null)
			{
				// objDtgItems is a class field set elsewhere. While it is still null, the problem
				// is reported through objDlg at DTG_CAT_ERROR severity under COMPONENT_NAME, and
				// nothing in Dataset is examined.
				objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.DTG_CAT_ERROR, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
				// This return comes before StatusInfo is replaced and before enumType is assigned.
				// The caller therefore gets back its own StatusInfo array unchanged, and enumType
				// keeps its previous value. The result is false here even when Dataset is empty.
				return false;
			}

			// successFlag starts true and is only ever cleared in this method, never set back. One
			// failed check anywhere in the dataset makes the whole call return false. An empty
			// Dataset, or one holding only unlisted names, returns true.
			bool successFlag = true;
			// Index is both the number of failures so far and the StatusInfo slot handed to the
			// next check. It moves on only after a false result, so valid items use no slots.
			// Example: items A (valid), B (invalid), C (invalid) produce calls with Index 0, 0 and
			// 1, and Index ends at 2, the failure count.
			int Index = 0;
			// The array the caller passed in is dropped and replaced by a new one of 220 entries,
			// each holding the default StatusInformation value (null for a reference type, zeroed
			// for a struct). Because the parameter is ref, the caller receives this new array.
			// Slots that no check fills keep that default.
			StatusInfo = new StatusInformation[220]; 

			// Items are visited in array order, so slots are handed out in Dataset order, not in
			// the order of the cases. Matching follows the C# string switch: exact and
			// case-sensitive. A name with other casing or extra whitespace matches no case and is
			// ignored. A name that appears twice in Dataset is checked twice and can take two
			// slots.
			foreach (DatasetItem ds in Dataset)
				switch (ds.Parameter)
				{
						// Check the validity of each known parameter; each failure is
						// recorded in the next free entry of StatusInfo.
					case "actualOutputValue.value":
						// Index goes by value, so the callee cannot move it; the increment below
						// is the only place it changes. StatusInfo goes by ref, so the callee can
						// write into the array created above or replace it. This method reads only
						// ds.Parameter; any lookup of the item's value is left to
						// SingleDataAccessCheckValidity.
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						// Only a false result matters here: it clears successFlag and moves Index
						// on. A true result leaves both untouched, and the next failing item
						// receives the same slot.
						if (!dtgStatus)
						{
							// Example: if actualOutputValue.value is the first item and fails its
							// DATA_FLOAT check, it was handed slot 0. Index becomes 1, so the next
							// failing item, say contrast, is handed slot 1.
							successFlag = false;
							Index++;
						}
						// continue ends this case and moves the foreach to the next item. C# does
						// not let one case section fall into the next, so every section needs such
						// a jump. Here continue and break would act the same, because nothing
						// follows the switch inside the loop.
						continue;
					// The order of the cases has no effect on matching, so a new parameter can be
					// added anywhere. It must repeat the same three steps: check, clear
					// successFlag, advance Index. Without the advance, the next failure would be
					// handed the same slot.
					case "Adjust_DEP_TFE_full":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The alarm limit values are separate entries. Each is checked as DATA_FLOAT
					// on its own, so one can fail while the other passes.
					case "alarmHighValue.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "alarmLowValue.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The alarmMasking entries, like alarmSelection and most flag, mode and
					// selector names below, are checked as DATA_INT. Each masking name is
					// independent, so a dataset that lists all six can record up to six failures
					// from this group alone.
					case "alarmMaskingCheckFunction":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "alarmMaskingEmptyPipe":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "alarmMaskingMaintenance":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "alarmMaskingMaxAlarm":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "alarmMaskingMinAlarm":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "alarmMaskingOffSpecifacation":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The digits in alarmMaskingOverflow103 are part of the name string and are
					// matched literally; nothing here reads them as a number.
					case "alarmMaskingOverflow103":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "alarmSelection":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "Amplificationinternal":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "autoscrollEnable":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// bootloaderSWVStringForm is the first name checked as DATA_STRING. Names
					// ending in StringForm or String, tags, version texts and the manufacturer
					// text lines further down are also passed DATA_STRING.
					case "bootloaderSWVStringForm":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "calibratedFlag":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// cctType_1 is matched with its suffix; a bare cctType or another index would
					// match no case.
					case "cctType_1":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The two bounds of CoilResistanceRange are separate dataset entries, each
					// checked on its own. Only a failing bound takes a slot. The suffixes here are
					// .Max and .Min with capitals, while the electrode ranges further down use
					// .max and .min. Matching is exact, so the casing written here is what the
					// caller must send.
					case "CoilResistanceRange.Max":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "CoilResistanceRange.Min":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// CoilResistor has no member suffix but is still passed DATA_FLOAT. The type
					// comes from this table, not from the shape of the name.
					case "CoilResistor":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "contrast":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// Current_100_200 is passed DATA_INT; its digits are part of the name and are
					// not parsed.
					case "Current_100_200":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "currentOut_FlowRate105Behaviour":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The current-output behaviour selections are checked as DATA_INT, like the
					// digital-output behaviour names below.
					case "currentOutAlarm_EmptyPipeBehaviour":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// customDP_1 and customDP_2 are two separate DATA_INT entries, each with its
					// own check and its own chance to take a slot.
					case "customDP_1":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "customDP_2":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "DateFormat":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// DEP_TFE_empty_AdjustResult.progressTimer is passed DATA_INT even though it
					// has a dotted member suffix, like UserZeroAdjust.progressTimer further down.
					case "DEP_TFE_empty_AdjustResult.progressTimer":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// descriptor and deviceMessage are the only two names passed
					// DATA_PACKED_ASCII.
					case "descriptor":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_PACKED_ASCII, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The two DetectorEmptyPipe values are separate DATA_FLOAT entries that differ
					// only by the 2 before the suffix.
					case "DetectorEmptyPipe.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "DetectorEmptyPipe2.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// deviceInstallDate is the only name checked as DATA_TIME_AND_DATE. Other
					// date-like names, such as the calibration date strings, are passed
					// DATA_STRING because they are listed in their StringForm.
					case "deviceInstallDate":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_TIME_AND_DATE, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "deviceMessage":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_PACKED_ASCII, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// DiagnosticsModes and digitalInConfigMode are DATA_INT selectors. The capital
					// D in DiagnosticsModes must match exactly.
					case "DiagnosticsModes":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "digitalInConfigMode":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// Eight digitalOut behaviour entries follow: empty pipe, general, max and min
					// alarm for DO1, then the same four for DO2. All are DATA_INT and each stands
					// alone, so this block can add up to eight failures.
					case "digitalOut_DO1_EmptyPipeBehaviour":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "digitalOut_DO1_GeneralAlarmBehaviour":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "digitalOut_DO1_MaxAlarmBehaviour":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "digitalOut_DO1_MinAlarmBehaviour":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "digitalOut_DO2_EmptyPipeBehaviour":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "digitalOut_DO2_GeneralAlarmBehaviour":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "digitalOut_DO2_MaxAlarmBehaviour":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "digitalOut_DO2_MinAlarmBehaviour":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// displayMode_1 to displayMode_4 are four separate DATA_INT entries; only the
					// indices listed here are recognised.
					case "displayMode_1":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "displayMode_2":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "displayMode_3":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "displayMode_4":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// do1do2Funct is passed DATA_FLOAT. Each new case needs its type chosen
					// explicitly, because the name alone does not decide it.
					case "do1do2Funct":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The three DV_ values are checked as DATA_FLOAT and matched by their exact
					// names.
					case "DV_Ze1g.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "DV_Ze2g.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "DV_Zee.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// Elec_I_Measurement is a DATA_INT entry without a member suffix.
					case "Elec_I_Measurement":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// ElectrodeAbsoluteVoltageRange and ElectrodeResistanceRange each give two
					// DATA_FLOAT entries with lowercase .max and .min. The four bounds are
					// validated one by one.
					case "ElectrodeAbsoluteVoltageRange.max":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "ElectrodeAbsoluteVoltageRange.min":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "ElectrodeResistanceRange.max":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "ElectrodeResistanceRange.min":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// EmptyPipeOnOff and EmptyPipeThreshold are both DATA_INT, so a threshold
					// given as a fraction would not fit the type declared here.
					case "EmptyPipeOnOff":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "EmptyPipeThreshold":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// ExitationFreq is matched exactly as spelled here and checked as DATA_INT.
					case "ExitationFreq":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The two Factory values are checked as DATA_FLOAT; the Transmitter and
					// UserSystem counterparts further down are separate names with their own
					// cases.
					case "FactorySensorSpanRatio.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "FactorySensorZeroVelocity.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "finalAssyNumber":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "FlowDirection":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The .unitsCode names are checked as DATA_INT, while the matching .value
					// names are DATA_FLOAT. A units code and its value are therefore validated as
					// two items, and either can fail alone.
					case "FlowValuesUnits.unitsCode":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "FlowVelocityInUserUnit.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "FlowVelocityUnits.unitsCode":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// fScaleFreq.value is passed DATA_INT, so the .value suffix alone does not
					// mean a float check in this table.
					case "fScaleFreq.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// FwdVolumeResetEXE, NetVolumeResetEXE, RevVolumeResetEXE and VolumeResetEXE
					// are four independent DATA_INT names spread through the switch.
					case "FwdVolumeResetEXE":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// language is matched in lower case only and checked as DATA_INT.
					case "language":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The lgc entries come in _1 and _2 pairs for three stems, six DATA_INT names
					// in all, each checked separately.
					case "lgcActStte_1":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "lgcActStte_2":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "lgcSgnlSrc_1":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "lgcSgnlSrc_2":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "lgcSimCmd_1":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "lgcSimCmd_2":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// limitFreq.value is passed DATA_FLOAT, unlike fScaleFreq.value above.
					case "limitFreq.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// Sixteen mainOperatorView names follow, numbered 1 to 4, each with _1, _2, _3
					// and _bargraph. All are DATA_INT. A dataset carrying all sixteen can take up
					// to sixteen of the 220 slots from this block.
					case "mainOperatorView_1_1":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_1_2":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_1_3":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_1_bargraph":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_2_1":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_2_2":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_2_3":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_2_bargraph":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_3_1":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_3_2":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_3_3":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_3_bargraph":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_4_1":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_4_2":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_4_3":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mainOperatorView_4_bargraph":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// MeterMode is a DATA_INT selector with a capital M, matched exactly.
					case "MeterMode":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// mfrDeviceType and mfrId are passed DATA_STRING, so these identifiers are
					// validated as text.
					case "mfrDeviceType":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "mfrId":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The supply rail and measured coil and electrode readings here and in the
					// Plus_ group below are all DATA_FLOAT.
					case "Minus_5V_Rail.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "MV_COIL_I_mA.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "MV_Coil_V_12.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "MV_EV1.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "MV_EV2.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// NetVolumeResetEXE, NominalMainsFreq and Notchswitch are each checked as
					// DATA_INT.
					case "NetVolumeResetEXE":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "NominalMainsFreq":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "Notchswitch":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// operationModeSelection is a DATA_INT selector.
					case "operationModeSelection":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// Each output has a DATA_FLOAT frequency value and a DATA_INT logic setting,
					// four entries in all for outputs 1 and 2.
					case "output1Freq.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "output1Logic":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "output2Freq.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "output2Logic":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The four Plus_ rails differ only in the digits and underscores of their
					// names, so each name must be sent exactly as written here.
					case "Plus_2_5V_Rail.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "Plus_24V_Rail.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "Plus_3V_Rail.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "Plus_5V_Rail.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// pollAddr is checked as DATA_INT; this method does not check the address
					// value or its range.
					case "pollAddr":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "Preamplifier":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// Among the pulse names, pulseFactor.value, pulseSimFreq.value and
					// pulseWidth.value are DATA_FLOAT, and pulseMode is DATA_INT.
					case "pulseFactor.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "pulseMode":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "pulseSimFreq.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "pulseWidth.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// readOnlySwitchStatus and Reference are DATA_INT entries.
					case "readOnlySwitchStatus":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "Reference":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// ResponseTime.value is DATA_FLOAT.
					case "ResponseTime.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "RevVolumeResetEXE":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The sensor names mix types. The certificate number, first calibration
					// location, last calibration date, location, run hours, SAPERPNo and tag are
					// DATA_STRING. The calibration mode, electrode and lining materials, HART-form
					// id and last calibration location are DATA_INT.
					case "sensorCalCertNumber":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "sensorCalibrationMode":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// SensorDataQmaxDNinUserUnit and SensorDataQmaxInUserUnit each come as a
					// DATA_INT .unitsCode and a DATA_FLOAT .value, four independent items.
					case "SensorDataQmaxDNinUserUnit.unitsCode":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "SensorDataQmaxDNinUserUnit.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "SensorDataQmaxInUserUnit.unitsCode":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "SensorDataQmaxInUserUnit.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The two SensorDescription members, boreType and sensorType, are separate
					// DATA_INT entries.
					case "SensorDescription.boreType":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "SensorDescription.sensorType":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "sensorElectrodeMaterials":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "sensorFirstCalLoc":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "sensorIdHARTForm":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "sensorLastCalDateStringForm":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "sensorLastCalLoc":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "sensorLiningMaterials":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "sensorLocationString":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "sensorRunHoursStringForm":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "sensorSAPERPNo":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "sensorTag":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The five Signal names, DC, Error, Max, Min and Proportion, are all DATA_INT.
					case "SignalDC":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "SignalError":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "SignalMax":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "SignalMin":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "SignalProportion":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// In the simulation group, simuDigitalInValue and simulationMode are DATA_INT,
					// and the four simulated .value entries are DATA_FLOAT.
					case "simuDigitalInValue":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "simulationCurrentOut.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "SimulationFlowValuesRatio.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "SimulationFlowVelocityInUserUnit.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "simulationMode":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "SimulationVolumeFlowInUserUnit.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// softwareVariant is DATA_INT, while softwareVersion and
					// swVersionNumberStringForm are DATA_STRING.
					case "softwareVariant":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "softwareVersion":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// SpecialSensorBore.value is DATA_FLOAT; startUserZeroAdjust, next, is
					// DATA_INT.
					case "SpecialSensorBore.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "startUserZeroAdjust":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "swVersionNumberStringForm":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// TAG matches only in upper case. sensorTag and transmitterTag are distinct
					// cases, and all three are DATA_STRING.
					case "TAG":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The three totDisp values are DATA_FLOAT, and their shared
					// totDispUnits.unitsCode is a separate DATA_INT item.
					case "totDispFwd.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "totDispNet.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "totDispRev.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "totDispUnits.unitsCode":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The transmitter names mix types. The certificate number, hardware version
					// string, location, manufacturer text lines, SAPERPNo, software version and
					// tag are DATA_STRING. The first and last calibration locations and the
					// HART-form id are DATA_INT. The span ratio and zero velocity are DATA_FLOAT.
					case "transmitterCalCertNumber":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "transmitterFirstCalLoc":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "transmitterHardwareVersionString":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "transmitterIdHARTForm":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "transmitterLastCalLoc":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "transmitterLocationString":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "transmitterManuAddressLine1":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "transmitterManuAddressLine2":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "transmitterManuContactDetails":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "transmitterManufacturer":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "transmitterSAPERPNo":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "TransmitterSpanRatio.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "transmitterSWVersion":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "transmitterTag":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "TransmitterZeroVelocity.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// transSpecRev and univCmdRev are DATA_INT revision numbers.
					case "transSpecRev":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The tx calibration date and run-hours entries are DATA_STRING, while
					// txHardwareVersion is DATA_INT.
					case "txFirstCalDateStringForm":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "txHardwareVersion":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "txLastCalDateStringForm":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "txRunHoursStringForm":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_STRING, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "univCmdRev":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// The two bounds of UserAlarmFlowRateLowerLevelRangeRatio and the two cut-off
					// Qmax ratios are DATA_FLOAT, each checked separately.
					case "UserAlarmFlowRateLowerLevelRangeRatio.max":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "UserAlarmFlowRateLowerLevelRangeRatio.min":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "UserCutOffHysteresisQmaxRatio.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "UserCutOffLevelQmaxRatio.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// UserSystemZeroVelocity.value is DATA_FLOAT; the UserZeroAdjust progress
					// timer that follows is DATA_INT.
					case "UserSystemZeroVelocity.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					case "UserZeroAdjust.progressTimer":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// VolumeFlowInUserUnit.value is DATA_FLOAT.
					case "VolumeFlowInUserUnit.value":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_FLOAT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
					// VolumeResetEXE is the last case. The switch has no default section, so a
					// name matching none of the cases runs no statements and never changes
					// successFlag or Index.
					case "VolumeResetEXE":
						dtgStatus = SingleDataAccessCheckValidity(DataTypeId.DATA_INT, ds.Parameter, Index, ref StatusInfo);
						if (!dtgStatus)
						{
							successFlag = false;
							Index++;
						}
						continue;
				}

			// enumType is a class field. It is set after the loop whatever successFlag holds, so a
			// failed validation still changes it. Both IMMEDIATE kinds map to DEVICE_STATUS and
			// both ACTIVATE kinds to VISIBILITY. For any other SingleDataAccessType neither branch
			// runs, and enumType keeps its previous value. Example: SINGLE_DATA_ACTIVATE_VALUES
			// with one invalid item returns false but leaves enumType as VISIBILITY.
			if (Type == SingleDataAccessType.SINGLE_DATA_IMMEDIATE_STATUS || Type == SingleDataAccessType.SINGLE_DATA_IMMEDIATE_VALUES) enumType = ItemListtype.DEVICE_STATUS;
			else if (Type == SingleDataAccessType.SINGLE_DATA_ACTIVATE_STATUS || Type == SingleDataAccessType.SINGLE_DATA_ACTIVATE_VALUES) enumType = ItemListtype.VISIBILITY;

			// The result only says whether every recognised item passed. Which items failed, and
			// how many, must be read from StatusInfo. The slots handed out run from 0 to one less
			// than the final Index.
			return successFlag;
		}
	}
}
