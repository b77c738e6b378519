/*
 * Connects the always-present view to the applet item manager it is handed, then builds everything
 * the view reads and writes through that manager. The single method stores the manager on the view
 * and on the shared Dlg instance, wraps it in a DTGSVItems collection, and creates the menu,
 * record and sequence managers over that one collection. It then registers a long, fixed list of
 * named items, calling the class's own RegisterMenus, SetConnectState, SetConnectionStateMenus,
 * RegisterRecords and RegisterSequences at set points in between. Most registrations that return
 * null clear a shared flag, so the view reports OKAY only when every checked registration
 * succeeded. A few failures are only logged, and one causes an immediate ERROR return.
 */
using System;
using System.Collections;

namespace JALTAVAN
{
	public sealed partial class AlwaysView:DRAVEVIO.DTM500.Library.IView,DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback,IAlwaysView,DRAVEVIO.DTM500.Library.IResource,IDisposable
    {
		/// <summary>
		/// Explicit interface implementation, so it can only be reached through an IView reference.
		/// It returns ERROR at once if the first private UserLevel registration fails. It returns
		/// ERROR if any flag-clearing registration below fails, but still attempts all the others
		/// first. It also returns ERROR on a NullReferenceException, and OKAY otherwise. Exceptions
		/// of any other type are not caught here and pass to the caller.
		/// </summary>
		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
			// Starts as ERROR and becomes OKAY only at the very end, once every registration has
			// been attempted and blCommonErrFlag is still true.
			DRAVEVIO.DTM500.Library.ViewResult function_value = DRAVEVIO.DTM500.Library.ViewResult.ERROR;
			// Stays true until a registration that counts toward the result returns null. Nothing
			// sets it back to true, so a single counted failure anywhere in the list decides the
			// return value.
			bool blCommonErrFlag = true;
			//common error flag to update the return value
			try
            {
				 // The manager is stored here and on the Dlg singleton before anything can fail.
				 // Both therefore keep this reference even when the method later returns ERROR or
				 // takes the exception path.
				 this.appletItemManag = clsAppletItemManager;
				// Every later Register, UnRegister, GetItemByName and GetEnumerationData call goes
				// through this collection. The collection is bound to both the given manager and
				// the given view handle.
				dtgItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
				objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
				// The shared dialog instance is pointed at the same manager as the view, so both
				// work against one item manager.
				objDlg.AppletItemMngRef = clsAppletItemManager;
				// On this branch nothing else is set up: no managers, menus, records or sequences.
				// The method falls through to return the initial ERROR.
				if ((dtgItems == null)) {
					DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to retrieve any items using                    DTGSVItems ");
				} else {
					// All three managers are built over the same collection, so they share one
					// item store with the registrations below. RegisterMenus runs before any item
					// is registered in this method.
					menuManager = new DRAVEVIO.DTM500.Library.DTGMenuManager(dtgItems);
					objRecordManager = new DRAVEVIO.DTM500.Library.DTGRecordManager(dtgItems);
					objSequenceManager = new DRAVEVIO.DTM500.Library.DTGSequenceManager(dtgItems);
					this.RegisterMenus();
					// A null result here is the only registration failure that ends the method at
					// once. In that case no further items, records or sequences are registered,
					// and ERROR is returned without a log entry.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "&&private&&UserLevel", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						return DRAVEVIO.DTM500.Library.ViewResult.ERROR;
					}
					// This connection item and the two after it only log on failure and leave
					// blCommonErrFlag unchanged. The view can therefore still report OKAY when
					// they fail.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "&&private&&Connect", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register private                            applet item connect");
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "&&Menu_State&&Connect", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register private                            applet item MenuStateConnect");
					}
					// CommunicationActive is the one BOOLEAN item among the private items. Like
					// the two Connect items, it only logs on failure.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.BOOLEAN, "&&private&&CommunicationActive", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register &&private&&CommunicationActive");
					}
					// Connection state and its menus are set only after the three connection items
					// above have been attempted, whatever their outcome.
					this.SetConnectState();
					this.SetConnectionStateMenus();
					// This is the only call here that uses the Register overload with an extra
					// short argument. A failure is logged only and does not change the result.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "ALARM_CODE", true, 25, (short)10, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register ALARM_CODE");
					}
					// From here on, most registrations clear blCommonErrFlag on failure and count
					// toward the result. The exceptions are noted where they occur.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "&&private&&CountryCode", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register private                            applet item country code");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// The return value of this call is not tested, so this item never changes the
					// result, whether or not it registers.
					dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.STRING, "&&private&&PRINT_FILE", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite);
					// Same name, type and arguments as the registration tested at the top of this
					// block. Here, though, a null result is logged and clears the flag instead of
					// returning early.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "&&private&&UserLevel", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register private                            applet item PRIV_APPLETITEM_USERLEVEL");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// Records and then sequences are registered after the private items and before
					// the device values below. Any items they add go into the same dtgItems
					// collection.
					this.RegisterRecords();
					this.RegisterSequences();
					// Many items come in pairs joined by else-if, and the partner is tried only
					// when the first item registered. For example, if TV returns null, the flag is
					// cleared and TV_FAR is never attempted. If TV succeeds but TV_FAR returns
					// null, the flag is cleared just the same. Either way the method will return
					// ERROR, but it keeps registering the later items.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "TV", true, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register TV");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "TV_FAR", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register TV_FAR");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// MFR_ID and the three items after it are separate ifs, so each one is
					// attempted regardless of the others. Any single failure among them clears the
					// flag.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "MFR_ID", true, 36, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register MFR_ID");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "MFR_DEVICE_TYPE", true, 36, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register MFR_DEVICE_TYPE");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// HARDW_REV_DISPLAY is registered as a STRING before the INTEGER HARDW_REV,
					// with no dependency between the two calls.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.STRING, "HARDW_REV_DISPLAY", false, 36, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register HARDW_REV_DISPLAY");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "HARDW_REV", true, 36, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register HARDW_REV");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// DEVICE_ID_DISPLAY uses the Register overload without a numeric argument,
					// like TV and PV.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.STRING, "DEVICE_ID_DISPLAY", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register DEVICE_ID_DISPLAY");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// Same else-if rule as TV: PV_PERCENTAGE is tried only after PV has
					// registered.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "PV", true, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register PV");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "PV_PERCENTAGE", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register PV_PERCENTAGE");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// Like the connection items earlier, softwareRevisionStr and softwareYear only
					// log on failure and leave blCommonErrFlag unchanged. Their log entries use a
					// different category string from the rest of the method.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "softwareRevisionStr", true, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART->Diagnosis->Configuration", "Failed to                                               Register softwareRevisionStr");
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "softwareYear", true, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART->Diagnosis->Configuration", "Failed to                                               Register softwareYear");
					}
					// SOFTW_REV_Show is registered before SOFTW_REV in a separate if. Each is
					// attempted on its own, and either failure clears the flag.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "SOFTW_REV_Show", false, 3, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register SOFTW_REV_Show");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "SOFTW_REV", true, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register SOFTW_REV");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// MY_ERROR_HANDLING and the enumerated record-state item after it pass the
					// same numeric argument, but each is checked independently.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "MY_ERROR_HANDLING", false, 26, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register MY_ERROR_HANDLING");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// One of the few SINGLE_ENUMERATED items in the list; a failure clears the
					// flag like the INTEGER items.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.SINGLE_ENUMERATED, "LAST_SEVERE_COM_ERROR_RECORD_STATE_HDL", false, 26, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register LAST_SEVERE_COM_ERROR_RECORD_STATE_HDL");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// SV_Units stands alone. SV and SV_PERCENTAGE below follow the paired else-if
					// rule.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "SV_Units", true, 4, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register SV_Units");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "SV", true, 4, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register SV");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "SV_PERCENTAGE", false, 4, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register SV_PERCENTAGE");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// The two shadow items are independent ifs, and each clears the flag on
					// failure.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "SV_shadow_mA", false, 4, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register SV_shadow_mA");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "SV_shadow_Percent", false, 4, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register SV_shadow_Percent");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// Digital_Setpoint and its percent display item are separate ifs, not a pair.
					// The display item is attempted even when Digital_Setpoint fails.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "Digital_Setpoint", true, 5, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Digital_Setpoint");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "Digital_Setpoint_DisplayinPercent", false, 5, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Digital_Setpoint_DisplayinPercent");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// readBack_min is registered as INTEGER with 6, and its partner
					// readBack_min_mA as UNSIGNED_FLOAT with 7. The partner is tried only when
					// readBack_min registered.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "readBack_min", true, 6, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register readBack_min");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "readBack_min_mA", false, 7, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register readBack_min_mA");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// Same pattern as readBack_min, with the same numeric arguments.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "readBack_max", true, 6, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register readBack_max");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "readBack_max_mA", false, 7, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register readBack_max_mA");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// The Travelrange and Ventilbereich pairs register an INTEGER item with 8
					// first. They then register an UNSIGNED_FLOAT partner with 9, only if the
					// first succeeded.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "Travelrange_max", true, 8, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Travelrange_max");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "Travelrange_max_percent", false, 9, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Travelrange_max_percent");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "Travelrange_min", true, 8, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Travelrange_min");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "Travelrange_min_percent", false, 9, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Travelrange_min_percent");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// Same INTEGER-then-float pairing and arguments as the Travelrange pairs.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "Ventilbereich_max", true, 8, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Ventilbereich_max");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "Ventilbereich_max_percent", false, 9, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Ventilbereich_max_percent");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "Ventilbereich_min", true, 8, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Ventilbereich_min");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "Ventilbereich_min_percent", false, 9, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Ventilbereich_min_percent");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// From this pair onward the order is reversed: the float item is registered
					// first, and its INTEGER or enumerated partner only if that succeeds. For
					// example, if ADC_NOISE_Float returns null, ADC_NOISE is never attempted and
					// the flag is cleared.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "ADC_NOISE_Float", false, 9, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register ADC_NOISE_Float");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "ADC_NOISE", true, 8, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register ADC_NOISE");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// The deadband, Tolerance and deadbandLowLimit pairs register a float item
					// with 10. They then register a SINGLE_ENUMERATED partner with 11, only on
					// success.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "deadband_percent", false, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register deadband_percent");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.SINGLE_ENUMERATED, "deadband", true, 11, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register deadband");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "Tolerance_percent", false, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Tolerance_percent");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.SINGLE_ENUMERATED, "Tolerance", true, 11, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Tolerance");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "deadbandLowLimit_Float", false, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register deadbandLowLimit_Float");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.SINGLE_ENUMERATED, "deadbandLowLimit", true, 11, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register deadbandLowLimit");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// The shutclose and shutopen pairs use the numbers the other way round. The
					// float item gets 11 and its enumerated partner gets 10.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "shutclose_percent", false, 11, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register shutclose_percent");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.SINGLE_ENUMERATED, "shutclose", true, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register shutclose");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "shutopen_percent", false, 11, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register shutopen_percent");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.SINGLE_ENUMERATED, "shutopen", true, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register shutopen");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// Both deadAngle pairs register each of their two items as UNSIGNED_FLOAT. The
					// partner is again tried only after the percent item succeeded.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "deadAngleOpen_percent", false, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register deadAngleOpen_percent");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "deadAngleOpen", true, 11, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register deadAngleOpen");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "deadAngleClose_percent", false, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register deadAngleClose_percent");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "deadAngleClose", true, 11, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register deadAngleClose");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// SIM_POSITION is tried only after SIM_POSITION_SHOW registered, and both
					// calls pass false.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "SIM_POSITION_SHOW", false, 9, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register SIM_POSITION_SHOW");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "SIM_POSITION", false, 8, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register SIM_POSITION");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// The KP and WegSpeed pairs register a float item with 12, then an INTEGER
					// partner with 13.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "KP_UP_FLOAT", false, 12, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register KP_UP_FLOAT");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "KP_UP", false, 13, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register KP_UP");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "KP_DN_FLOAT", false, 12, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register KP_DN_FLOAT");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "KP_DN", false, 13, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register KP_DN");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// Unlike KP_UP and KP_DN, the WegSpeed partners pass true.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "upWegSpeed_FLOAT", false, 12, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register upWegSpeed_FLOAT");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "upWegSpeed", true, 13, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register upWegSpeed");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "dnWegSpeed_FLOAT", false, 12, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register dnWegSpeed_FLOAT");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "dnWegSpeed", true, 13, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register dnWegSpeed");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// In the GO_PULS pairs both items are INTEGER, with 14 for the show item and
					// 15 for its partner.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "GO_PULS_DN_SHOW", false, 14, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register GO_PULS_DN_SHOW");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "GO_PULS_DN", false, 15, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register GO_PULS_DN");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "GO_PULS_UP_SHOW", false, 14, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register GO_PULS_UP_SHOW");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "GO_PULS_UP", false, 15, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register GO_PULS_UP");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// The offset pairs register a float show item with 16, then an INTEGER partner
					// with 17, only on success.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "UP_OFFSET_SHOW", false, 16, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register UP_OFFSET_SHOW");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "UP_OFFSET", false, 17, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register UP_OFFSET");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.UNSIGNED_FLOAT, "DN_OFFSET_SHOW", false, 16, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register DN_OFFSET_SHOW");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "DN_OFFSET", false, 17, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register DN_OFFSET");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// Ablauf_Index_show is registered and, on success, unregistered again at once
					// after a GetItemByName lookup. Ablauf_Index is attempted only in that success
					// branch, so if Ablauf_Index_show fails, Ablauf_Index is never registered.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "Ablauf_Index_show", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Ablauf_Index_show");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else {
						// The show item is removed before Ablauf_Index is registered, so it is not
						// left in the collection when the method finishes.
						dtgItems.UnRegister(dtgItems.GetItemByName("Ablauf_Index_show"));
						if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "Ablauf_Index", true, 18, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
							DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Ablauf_Index");
							//common error flag to update the return value
							blCommonErrFlag = false;
						}
					}
					// OptionsString, Optionen and DeviceStatusString4Protocol are independent ifs,
					// and each clears the flag on failure.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.STRING, "OptionsString", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register OptionsString");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "Optionen", true, 19, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Optionen");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "DeviceStatusString4Protocol", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register DeviceStatusString4Protocol");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// STATUS_FLAGS is removed again as soon as it registers. A null result still
					// clears the flag, so this counts toward the result while leaving no
					// STATUS_FLAGS item behind.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "STATUS_FLAGS", true, 20, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register STATUS_FLAGS");
						//common error flag to update the return value
						blCommonErrFlag = false;
					} else {
						dtgItems.UnRegister(dtgItems.GetItemByName("STATUS_FLAGS"));
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "Hub_Count_Limit", true, 22, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Hub_Count_Limit");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// The enumeration data is stored on the view in mueeResponseCode without a
					// null test. It is fetched after STATUS_FLAGS and Hub_Count_Limit have been
					// handled.
					mueeResponseCode = dtgItems.GetEnumerationData("enmResponseCode");
					// The private TagName item uses VISIBLE_STRING with 23, the same type and
					// number as TAG and DESCRIPTOR below.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.VISIBLE_STRING, "&&private_PM&&TagName", false, 23, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register private applet item &&private_PM&&TagName");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// The private Descriptor item is a plain STRING, and its failure is only
					// logged without clearing the flag.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.STRING, "&&private_PM&&Descriptor", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Descriptor name for Frame");
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.VISIBLE_STRING, "TAG", false, 23, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register TAG");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.VISIBLE_STRING, "DESCRIPTOR", false, 23, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register DESCRIPTOR");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// This is the last registration. From here the flag alone decides the result.
					if ((dtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.INTEGER, "Final_Assembly_Number", true, DRAVEVIO.DTM500.Library.DTGSVItemType.ReadWrite) == null)) {
						DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to Register Final_Assembly_Number");
						//common error flag to update the return value
						blCommonErrFlag = false;
					}
					// For example, if only a Connect item failed, the flag is still true and OKAY
					// is returned. If only TV_FAR failed, the flag is false and ERROR is returned.
					if ((blCommonErrFlag)) {
						function_value = DRAVEVIO.DTM500.Library.ViewResult.OKAY;
					} else {
						function_value = DRAVEVIO.DTM500.Library.ViewResult.ERROR;
					}
				}
				// Reached both on the path with no collection, still holding the initial ERROR,
				// and after the full registration list.
				return function_value;
			}
			catch (NullReferenceException nre) {
				// Only NullReferenceException is handled here. Its message and stack trace are
				// logged as two entries and ERROR is returned. Items, managers and references set
				// before the exception stay in place and are not undone.
				DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Exception Occured in IView.SetAppletItemManagRef :" + nre.Message);
				DRAVEVIO.DTM500.Library.DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Stack Trace :" + nre.StackTrace);
				return DRAVEVIO.DTM500.Library.ViewResult.ERROR;
			}
		}
	}
}
