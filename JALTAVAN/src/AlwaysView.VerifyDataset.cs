/*
 * Checks, for the start/always view, that a fixed list of device items hold values inside
 * hard-coded inclusive ranges. Each item is handled the same way: it is registered with dtgItems
 * as a process item of its data type, its current value is read and converted to double using
 * objCurrentFrameCulture, the value is compared with the item's bounds, and the item is
 * unregistered before the next one. A value out of range clears one shared result flag, but
 * checking still goes on through the remaining items. An item whose registration returns null is
 * skipped and does not change the result.
 */
using System;
using System.Windows.Forms;


#region Using directives

// Import the namespace with all the helper classes, e.g. DebugTrace class
using DRAVEVIO.DTM500.Library;

#endregion

namespace JALTAVAN
{
  /// <summary>
  /// DTGAlwaysView (start/always) code template.
  /// </summary>
  public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
  {
    #region Interface methods

    /// <summary>
    /// Checks that the memory image items of the current view lie within 
    /// their allowed ranges.
    /// </summary>
    /// <returns>true = all checked items are within range, or no item set 
    ///          is available.
    ///          false= at least one checked item is out of range.</returns>
    bool IDTMStartAlwaysCallback.VerifyDataset()
    {
      // A missing item set is logged as an error, then passes the check, so callers cannot tell
      // from the return value alone that nothing was checked.
      if (dtgItems == null)
      {
        DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", 
        "dtgItems is null in                                   IDTMStartAlwaysCallback.VerifyDataset");
        return true;
      }
      
      // Starts as true, and the checks below can only set it to false, so one failed item decides
      // the outcome. There is no early return, so the items after a failure are still registered,
      // read and unregistered.
      bool result = true;

      #region SV_Lower_Range, /2)_ PID_SB3_LRV

      // A non-null return from Register is the only gate: when it is null, the read and the
      // UnRegister call are both skipped and the item counts as valid.
      if (dtgItems.Register(DataTypeId.Float, "SV_Lower_Range", 
      false, DTGSVItemType.Process) != null)
      {
        // If GetItemCurrentValue returns text, the frame culture decides how it is parsed, for
        // example whether a comma is the decimal separator.
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("SV_Lower_Range"), 
        objCurrentFrameCulture);
        // The negated form treats both bounds as inclusive and also rejects NaN, because any
        // comparison with NaN is false. For example, 0 and 20 pass, while 20.5 and NaN set result
        // to false.
        if (!(v >= 0 && v <= 20))
          result = false;
        // The item is looked up again by name for UnRegister instead of keeping the object that
        // Register returned.
        dtgItems.UnRegister(dtgItems.GetItemByName("SV_Lower_Range"));
      }
      #endregion

      #region SV_Upper_Range, /2)_ PID_SB3_URV

      // Each range bound is checked on its own against 0..20. The code does not compare the lower
      // and upper values with each other, so lower 15 and upper 5 both pass.
      if (dtgItems.Register(DataTypeId.Float, "SV_Upper_Range", false, 
      DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("SV_Upper_Range"), 
        objCurrentFrameCulture);

        if (!(v >= 0 && v <= 20))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("SV_Upper_Range"));
      }
      #endregion

      #region dnSpeedCtrl, /3)_Scan_Down

      if (dtgItems.Register(DataTypeId.DoubleInteger, "dnSpeedCtrl", false, 
      DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("dnSpeedCtrl"), 
        objCurrentFrameCulture);

        if (!(v >= 0 && v <= 200))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("dnSpeedCtrl"));
      }
      #endregion

      #region upSpeedCtrl, /3)_Scan_Up

      if (dtgItems.Register(DataTypeId.DoubleInteger, "upSpeedCtrl", false, 
      DTGSVItemType.Process) != null)
      {
        // This uses the same 0..200 bounds as dnSpeedCtrl above, so the two items are checked
        // alike.
        double v = Convert.ToDouble
        (dtgItems.GetItemCurrentValue("upSpeedCtrl"), objCurrentFrameCulture);

        if (!(v >= 0 && v <= 200))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("upSpeedCtrl"));
      }
      #endregion

      #region readBack_min_mA, /4)_mA_Out_4mA

      if (dtgItems.Register(DataTypeId.Float, "readBack_min_mA", false, 
      DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("readBack_min_mA"), objCurrentFrameCulture);

        // The lower bound is 4 rather than 0, so 3.9 fails while 4 and 20 pass. Both readBack
        // items share this 4..20 range.
        if (!(v >= 4 && v <= 20))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("readBack_min_mA"));
      }
      #endregion

      #region readBack_max_mA, /4)_mA_Out_20mA

      if (dtgItems.Register(DataTypeId.Float, "readBack_max_mA", false, 
      DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("readBack_max_mA"), objCurrentFrameCulture);

        if (!(v >= 4 && v <= 20))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("readBack_max_mA"));
      }
      #endregion

      #region Alarm_Min, /6)_Alarm_PositionMin

      if (dtgItems.Register(DataTypeId.Float, "Alarm_Min", false, 
      DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("Alarm_Min"), objCurrentFrameCulture);

        // Alarm_Min and Alarm_Max are each checked against 0..100 on their own. Their order
        // relative to each other is not checked.
        if (!(v >= 0 && v <= 100))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("Alarm_Min"));
      }
      #endregion

      #region Alarm_Max, /6)_Alarm_PositionMax

      if (dtgItems.Register(DataTypeId.Float, "Alarm_Max", false, 
      DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("Alarm_Max"), objCurrentFrameCulture);

        if (!(v >= 0 && v <= 100))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("Alarm_Max"));
      }
      #endregion

      #region KP_DN, /15_Ctrl_Down

      if (dtgItems.Register(DataTypeId.DoubleInteger, "KP_DN", false, 
      DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("KP_DN"), 
        objCurrentFrameCulture);

        // Unlike most items here, the lower bound is 1, so a value of 0 sets result to false.
        // Values from 1 up to 4000 pass.
        if (!(v >= 1 && v <= 4000))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("KP_DN"));
      }
      #endregion

      #region TV_UP, /15_Ctrl_Up

      if (dtgItems.Register(DataTypeId.DoubleInteger, "TV_UP", false, 
      DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("TV_UP"), 
        objCurrentFrameCulture);

        // TV_UP and TV_DN share the range 10..800. For example, 9 fails and 800 passes.
        if (!(v >= 10 && v <= 800))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("TV_UP"));
      }
      #endregion

      #region TV_DN, /15_Ctrl_Down

      if (dtgItems.Register(DataTypeId.DoubleInteger, "TV_DN", false, 
      DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("TV_DN"), 
        objCurrentFrameCulture);

        if (!(v >= 10 && v <= 800))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("TV_DN"));
      }
      #endregion

      #region GO_PULS_UP, /15_Ctrl_Up

      if (dtgItems.Register(DataTypeId.DoubleInteger, "GO_PULS_UP", 
      false, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("GO_PULS_UP"), 
        objCurrentFrameCulture);

        // GO_PULS_UP and GO_PULS_DN share the range 0..200, the same bounds as the scan speed
        // items.
        if (!(v >= 0 && v <= 200))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("GO_PULS_UP"));
      }
      #endregion

      #region GO_PULS_DN, /15_Ctrl_Down

      if (dtgItems.Register(DataTypeId.DoubleInteger, "GO_PULS_DN", 
      false, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("GO_PULS_DN"), 
        objCurrentFrameCulture);

        if (!(v >= 0 && v <= 200))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("GO_PULS_DN"));
      }
      #endregion

      #region deadband_percent, /16_Contr_Param

      if (dtgItems.Register(DataTypeId.Float, "deadband_percent", 
      false, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("deadband_percent"), 
        objCurrentFrameCulture);

        // The lower bound is 0.01, so 0 is rejected. For example, 0.005 fails while 0.01 and 10
        // pass.
        if (!(v >= 0.01 && v <= 10))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("deadband_percent"));
      }
      #endregion

      #region Tolerance_percent, /16_Contr_Param

      if (dtgItems.Register(DataTypeId.Float, "Tolerance_percent", 
      false, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("Tolerance_percent"), 
        objCurrentFrameCulture);

        // The bounds here are 0.3 and 10.2, both inclusive, so 0.2 fails and 10.2 passes.
        if (!(v >= 0.3 && v <= 10.2))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("Tolerance_percent"));
      }
      #endregion

      #region shutclose_percent, /16_Contr_Param

      if (dtgItems.Register(DataTypeId.Float, "shutclose_percent", 
      false, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("shutclose_percent"), 
        objCurrentFrameCulture);

        // shutclose_percent is limited to 0..45 and shutopen_percent below to 55..100, so no
        // single value can fit both bands. A value of 50 would fail either check.
        if (!(v >= 0 && v <= 45))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("shutclose_percent"));
      }
      #endregion

      #region shutopen_percent, /16_Contr_Param

      if (dtgItems.Register(DataTypeId.Float, "shutopen_percent", 
      false, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("shutopen_percent"), 
        objCurrentFrameCulture);

        if (!(v >= 55 && v <= 100))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("shutopen_percent"));
      }
      #endregion

      #region deadAngleOpen_percent, /16_Contr_Param

      // This Register call passes an extra argument, 11, before the item type, unlike the other
      // items. Its result is gated on null in the same way as the others.
      if (dtgItems.Register(DataTypeId.Float, 
      "deadAngleOpen_percent", false, 11, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("deadAngleOpen_percent"), 
        objCurrentFrameCulture);

        // This uses the same 55..100 band as shutopen_percent, and deadAngleClose_percent below
        // mirrors shutclose_percent's 0..45.
        if (!(v >= 55 && v <= 100))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("deadAngleOpen_percent"));
      }
      #endregion

      #region deadAngleClose_percent, /16_Contr_Param

      if (dtgItems.Register(DataTypeId.Float, 
      "deadAngleClose_percent", false, 11, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("deadAngleClose_percent"), 
        objCurrentFrameCulture);

        if (!(v >= 0 && v <= 45))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("deadAngleClose_percent"));
      }
      #endregion

      #region Ventilbereich_min_percent, /16_Contr_Param

      if (dtgItems.Register(DataTypeId.Float, 
      "Ventilbereich_min_percent", false, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("Ventilbereich_min_percent"), 
        objCurrentFrameCulture);

        // Ventilbereich_min_percent and Ventilbereich_max_percent are each checked against 0..100
        // without being compared with each other.
        if (!(v >= 0 && v <= 100))
          result = false;
        dtgItems.UnRegister(
        dtgItems.GetItemByName("Ventilbereich_min_percent"));
      }
      #endregion

      #region Ventilbereich_max_percent, /16_Contr_Param

      if (dtgItems.Register(DataTypeId.Float, 
      "Ventilbereich_max_percent", false, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("Ventilbereich_max_percent"), 
        objCurrentFrameCulture);

        if (!(v >= 0 && v <= 100))
          result = false;
        dtgItems.UnRegister(
        dtgItems.GetItemByName("Ventilbereich_max_percent"));
      }
      #endregion

      #region Travelrange_min_percent, /16_Contr_Param

      if (dtgItems.Register(DataTypeId.Float, "Travelrange_min_percent", 
      false, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("Travelrange_min_percent"), 
        objCurrentFrameCulture);

        // The Travelrange min and max items follow the same independent 0..100 check as the
        // Ventilbereich pair.
        if (!(v >= 0 && v <= 100))
          result = false;
        dtgItems.UnRegister(
        dtgItems.GetItemByName("Travelrange_min_percent"));
      }
      #endregion

      #region Travelrange_max_percent, /16_Contr_Param

      if (dtgItems.Register(DataTypeId.Float, "Travelrange_max_percent", 
      false, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("Travelrange_max_percent"), 
        objCurrentFrameCulture);

        if (!(v >= 0 && v <= 100))
          result = false;
        dtgItems.UnRegister(
        dtgItems.GetItemByName("Travelrange_max_percent"));
      }
      #endregion

      #region SIM_POSITION, @8_Write_Device

      if (dtgItems.Register(DataTypeId.DoubleInteger, "SIM_POSITION", 
      false, DTGSVItemType.Process) != null)
      {
        double v = Convert.ToDouble(
        dtgItems.GetItemCurrentValue("SIM_POSITION"), 
        objCurrentFrameCulture);

        // This has the widest range in the method, 0..10000. For example, 10000 passes and 10001
        // fails.
        if (!(v >= 0 && v <= 10000))
          result = false;
        dtgItems.UnRegister(dtgItems.GetItemByName("SIM_POSITION"));
      }
      #endregion

      // Returns true when no registered item was out of range. This includes the case where no
      // item could be registered at all.
      return result;
    }
    #endregion
  }
}
