/*
 * Shows and binds the transmitter's display parameters as a view. SetAppletItemManagRef creates
 * the item set, registers the display items, translates the captions and applies the visibility
 * rules. NotifyChanged then routes each changed item by name to ApplyRules, OnHMIVariableChanged,
 * the unit handler or the sequence handler, posting them to the UI thread with BeginInvoke when
 * needed. The handlers share objAppItems, objAlwaysView for the conversion culture, and
 * intOldHMISequence for the last sequence seen. SetAppletItemManagRef has to run first, since
 * ApplyRules and the handlers read objAppItems without a null check; only NotifyChanged returns
 * early while it is null.
 */
namespace TALRANIX  
{
	using System;
	using DRAVEVIO.DTM500.Library;
	using SYDENIX;
	using System.Resources;
	using System.Windows.Forms; 
	
	internal sealed class Display : UserControl, IView 
	{  
	  /// <summary>
	  /// Created per view handle in SetAppletItemManagRef and disposed in Dispose; until then it is
	  /// null, which NotifyChanged checks for.
	  /// </summary>
	  private DTGSVItems objAppItems = null;
	  /// <summary>
	  /// Kept from registration so that the ValueChanged handler and the custom-unit case can read
	  /// the unit index by its item name.
	  /// </summary>
	  DTGSVItem objHT__HMI_VARIABLE_RANGE__Units_Index = null;
      private SYDENIX.IAlwaysView objAlwaysView;
      /// <summary>
      /// Holds the last HMI sequence value acted on; it is seeded from the device at bind time, so
      /// a notification that repeats that value leaves the display mode alone.
      /// </summary>
      int intOldHMISequence  = 0;

	  private GroupBox groupBox1;
      private GroupBox groupBox2;
      private PictureBox pictureBox2;
      private GroupBox grpDisplayScaling;
      private DTGLabelTextUnit txtLowerRangeValue;
      private DTGLabelTextUnit txtUpperRangeValue;
      private DTGLabelTextUnit txtCustomUnit;
      private DTGLblCmbUnit cboLinearizationType;
      private DTGLblCmbUnit cboUnit;
      private GroupBox grpDispSetting;
      private DTGLblCmbUnit cboSequence;
      private DTGLblCmbUnit cboVar4;
      private DTGLblCmbUnit cboVar3;
      private DTGLblCmbUnit cboVar1;
      private DTGLblCmbUnit cboVar2;
      private DTGLblCmbUnit cboBarGraphView;
      private DTGLblCmbUnit cboLine2View;
      private DTGLblCmbUnit cboDisplayMode;
      private DTGLblCmbUnit cboLine1View;
      private GroupBox grpGeneral;
      private DTGLabelTextUnit txtRevision;
      private DTGLabelTextUnit txtContrast;
      private DTGLblCmbUnit cboDisplayLanguage;
	  private System.ComponentModel.IContainer components = null;
      /// <summary>
      /// Raised by ApplyRules once per group box with its caption and visibility, so the host can
      /// follow the same show/hide rule.
      /// </summary>
      internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;
	  
	  /// <summary>
	  /// Only builds the controls; no item is bound and no text is translated until
	  /// SetAppletItemManagRef runs.
	  /// </summary>
	  internal Display()
	  { 
      	InitializeComponent();
	  }
      
      #region Local Methods
      /// <summary> 
      /// This method applies the Multilanugage Strings
      /// </summary>
      internal void ApplyResources()
      {
          // Without an always view nothing is translated or resized. Each caption's current Text
          // is used as the resource key, so after one call it holds the looked-up text rather than
          // the key.
          if (ParamCommonObjects.AlwaysView != null)
          {
              int iComboWidth = 120;
              objAlwaysView = ParamCommonObjects.AlwaysView;
              //Multilanguage Settings for this Applet

              grpGeneral.Text = objAlwaysView.LoadResString(grpGeneral.Text);
              grpDispSetting.Text = objAlwaysView.LoadResString(grpDispSetting.Text);
              grpDisplayScaling.Text = objAlwaysView.LoadResString(grpDisplayScaling.Text);
              groupBox1.Text = objAlwaysView.LoadResString(groupBox1.Text);

              // All twelve combos and the contrast text get the same 120-pixel width, overriding
              // the designer's 139, 178, 180 and 155.
              this.cboDisplayMode.ComboWidth = iComboWidth;
              this.cboLine1View.ComboWidth = iComboWidth;
              this.cboLine2View.ComboWidth = iComboWidth;
              this.cboBarGraphView.ComboWidth = iComboWidth;
              this.cboSequence.ComboWidth = iComboWidth;

              this.cboDisplayLanguage.ComboWidth = iComboWidth;
              this.cboLinearizationType.ComboWidth = iComboWidth;
              this.cboUnit.ComboWidth = iComboWidth;
              this.cboVar1.ComboWidth = iComboWidth;
              this.cboVar2.ComboWidth = iComboWidth;
              this.cboVar3.ComboWidth = iComboWidth;
              this.cboVar4.ComboWidth = iComboWidth;
              this.txtContrast.TextWidth = iComboWidth;
          }
      }

      /// <summary>
      /// This method applies the Enabling and 
      /// Disabling rules before displaying the Applet
      /// </summary>
      internal void ApplyRules()
      {
          //Applying Rule for Show/Hide the grpDispSetting and grpDisplayScaling group box.
          if (objAppItems.GetItemByName("HT__HMI_SW_REV") != null)
          {
              // A software revision of 0 hides the contrast, the display language and both the
              // setting and scaling groups; any other value shows all four, e.g. 3 makes them
              // visible.
              int intvalue = Convert.ToInt32(objAppItems.GetItemCurrentValue("HT__HMI_SW_REV"), objAlwaysView.CurrentFrameCulture);

              bool visible;
              if (intvalue == 0)
              {
                  this.txtContrast.Visible = false;
                  this.grpDispSetting.Visible = false;
                  this.cboDisplayLanguage.Visible = false;
                  this.grpDisplayScaling.Visible = false;
                  visible = false;
              }
              else
              {
                  this.txtContrast.Visible = true;
                  this.grpDispSetting.Visible = true;
                  this.cboDisplayLanguage.Visible = true;
                  this.grpDisplayScaling.Visible = true;
                  visible = true;
              }
              //Notify the appcontainer to show or hide the groupboxes.
              if (this.OnBusinessRuleExecution != null)
              {
                  // The captions are the translated texts once ApplyResources has run, so the host
                  // receives the looked-up group names.
                  this.OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpDispSetting.Text, visible));
                  this.OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpDisplayScaling.Text, visible));
              }
          }
          if (objAppItems.GetItemByName("HT__DISPLAY_MODE") != null)
          {
              int intvalue = Convert.ToInt32(objAppItems.GetItemCurrentValue("HT__DISPLAY_MODE"), objAlwaysView.CurrentFrameCulture);
              if (intvalue == 5 || intvalue == 6)
              {
                  this.cboLine2View.Visible = false;
              }
              else
              {
                  this.cboLine2View.Visible = true;
              }
              if (intvalue == 5 || intvalue == 9)
              {
                  this.cboBarGraphView.Visible = false;
              }
              else
              {
                  this.cboBarGraphView.Visible = true;
              }
          }
      }
      #endregion

      #region IView Members
      /// Function Destroy will be invoked when the view is destroyed. 
      /// Define all unregister events and release memory 
      /// <returns>ViewResult</returns>
      ViewResult IView.Destroy()
      {
          // Returns Success and does no other work; the item set is released in Dispose.
          return ViewResult.Success;
      }

      ViewResult IView.Hide()
      {
          return ViewResult.Success;
      }

      /// Function NotifyChanged will be invoked when there is any change to a DTGSVItem that is 
      /// registered to the View.
      /// <param name="lAppletItemHandle">Handle of the DTGSVItem whose value changed</param>  
      /// <param name="bShadowValue">Tells whether the item's value is the new value that is written to the device 
      /// or the old value (the one that is displayed by the devices)</param>  
      /// <param name="lStateInfo">State information (values corrrespond to the enumeration StateInfo)</param>
      /// <param name="lUserlong">Defined by the developer or the host to pass any extra information about the change in environment. Usage of this parameter should be agreed by both the parties i.e. the view and the runtime</param>
      /// <returns>ViewResult</returns>
      ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
      {
          try
          {
              // A zero state, a state with the Pending bit set, a notification before binding and
              // an unknown handle are all skipped, and each still returns Success.
              if (lStateInfo == 0)
                  return ViewResult.Success;

              if ((lStateInfo & (int)ItemState.Pending) != 0)
                  return ViewResult.Success;

              if (objAppItems == null)
                  return ViewResult.Success;
              //Convert the handle to the DTGSVItem it corresponds to. 
              DTGSVItem item = objAppItems.GetItemByHandle(lAppletItemHandle);
              if (item == null)
                  return ViewResult.Success;

              // The value is read once here and captured by the deferred lambdas, so a posted
              // handler sees the value from this notification; ApplyRules and OnHMIVariableChanged
              // read their items again themselves.
              object objValue = objAppItems.GetItemCurrentValue(item);                    
              string itemName = item.ItemName;
              switch (itemName)
              {
                  case "HT__HMI_SW_REV":                  
                  case "HT__DISPLAY_MODE":
                      // BeginInvoke posts the call to the control's thread without waiting, so
                      // NotifyChanged can return before the rule has run.
                      if (this.InvokeRequired)
                      {
                          this.BeginInvoke(new MethodInvoker(this.ApplyRules));
                      }
                      else
                      {
                          this.ApplyRules();
                      }
                      break;
                  case "HT__HMI_VARIABLE_1":
                  case "HT__HMI_VARIABLE_2":
                  case "HT__HMI_VARIABLE_3":
                  case "HT__HMI_VARIABLE_4":
                      if (this.InvokeRequired)
                      {
                          this.BeginInvoke(new MethodInvoker(this.OnHMIVariableChanged));
                      }
                      else
                      {
                          this.OnHMIVariableChanged();
                      }
                      break;    
                  case "HT__HMI_VARIABLE_RANGE__Units_Index": 
                      if (this.InvokeRequired)
                      {
                          // The unit handler does not use its arguments, so null event args are
                          // enough here.
                          this.BeginInvoke(new MethodInvoker(() => this.OnPrimaryValueHMIScaleOutUnitChanged(this, null)));
                      }
                      else
                      {
                          this.OnPrimaryValueHMIScaleOutUnitChanged(this, null);
                      }
                      break;
                  case "HT__HMI_VARIABLE_CUSTOM_UNIT":
                      // The custom unit text is copied to the display-unit item only while the
                      // unit index is 1995; this write touches no control, so it runs on the
                      // notifying thread.
                      if (objHT__HMI_VARIABLE_RANGE__Units_Index != null && Convert.ToInt32(objAppItems.GetItemCurrentValue(objHT__HMI_VARIABLE_RANGE__Units_Index.ItemName), this.objAlwaysView.CurrentFrameCulture) == 1995)
                          PutObjectValue("HT__HMI_VARIABLE_RANGE__Units_Index_Display", objValue, DataTypeId.String);
                      break;
                  case "HT__HMI_SEQUENCE":
                      if (this.InvokeRequired)
                      {
                          this.BeginInvoke(new MethodInvoker(() => this.OnHMISequenceValueChanged(Convert.ToInt32(objValue, this.objAlwaysView.CurrentFrameCulture))));
                      }
                      else
                      {
                          this.OnHMISequenceValueChanged(Convert.ToInt32(objValue, this.objAlwaysView.CurrentFrameCulture));
                      }
                      break;
                  default:
                      // Any other Ui item raises its own event with the value, state and shadow
                      // flag; items of other types are dropped.
                      if (item.ItemType == DTGSVItemType.Ui)
                      {
                          if (this.InvokeRequired)
                          {
                              this.BeginInvoke(new MethodInvoker(() => item.RaiseEvent(objValue, lStateInfo, bShadowValue)));
                          }
                          else
                          {
                              item.RaiseEvent(objValue, lStateInfo, bShadowValue);
                          }
                      }
                      break;
              }
          }
          catch (Exception ex)
          {
              // Every failure is only traced, and Success is returned regardless, so the caller
              // never sees it.
              DTGDebuggerHelper.GetInstance.DTGTraceMessage("Parameterize -> Display", Severity.Error, ex.Message);
          }
          return ViewResult.Success;
      }

      /// Function SetAppletItemManagRef will be called to set the objAppItems DTGSVItemManager a reference to actual AppletItemManager objAppletItemManager 
      /// <param name="lViewHandle">The handle of the current view</param>
      /// <param name="ClsAppletItemManager">The DTGSVItemManager which contains the list of devices to be managed.</param>
      /// <returns>ViewResult</returns>
      ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
      {          
          // Binds a new item set to this view's handle; the always view is fetched here as well
          // because the culture conversion below needs it before ApplyResources runs.
          objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
          objAlwaysView = ParamCommonObjects.AlwaysView;  
          objAppItems.Register(DataTypeId.Integer, "HT__HMI_SW_REV", false, DTGSVItemType.Ui);
          objAppItems.Register(DataTypeId.Integer, "HT__DISPLAY_MODE", false, DTGSVItemType.Ui);  
          objHT__HMI_VARIABLE_RANGE__Units_Index = objAppItems.Register(DataTypeId.Integer, "HT__HMI_VARIABLE_RANGE__Units_Index", false, DTGSVItemType.Ui);
          // This handler runs on any value change of the unit index, in addition to the
          // NotifyChanged case for the same item.
          objHT__HMI_VARIABLE_RANGE__Units_Index.ValueChanged += new EventHandler<ValueChangedEventArgs>(OnPrimaryValueHMIScaleOutUnitChanged);
          objAppItems.Register(DataTypeId.String, "HT__HMI_VARIABLE_CUSTOM_UNIT", false, DTGSVItemType.Ui);       
          //Register and Initialize Sequence data point.
          objAppItems.Register(DataTypeId.Integer, "HT__HMI_SEQUENCE", false, DTGSVItemType.Ui);
          // Seeds intOldHMISequence with the current value, so OnHMISequenceValueChanged acts only
          // when the sequence later differs.
          intOldHMISequence = Convert.ToInt32(objAppItems.GetItemCurrentValue("HT__HMI_SEQUENCE"), this.objAlwaysView.CurrentFrameCulture);
          //Register and Initialize Display Mode Object Limits data points.
          objAppItems.Register(DataTypeId.ReadOnlyBitEnumeratedString, "&&ObjectLimit&&HT__DISPLAY_MODE", false, DTGSVItemType.Ui);

          objAppItems.Register(DataTypeId.Integer, "HT__HMI_VARIABLE_1", false, DTGSVItemType.Ui);
          objAppItems.Register(DataTypeId.Integer, "HT__HMI_VARIABLE_2", false, DTGSVItemType.Ui);
          objAppItems.Register(DataTypeId.Integer, "HT__HMI_VARIABLE_3", false, DTGSVItemType.Ui);
          objAppItems.Register(DataTypeId.Integer, "HT__HMI_VARIABLE_4", false, DTGSVItemType.Ui);

          // Runs after every item is registered, so ApplyRules finds the revision and display mode
          // items and can read their values.
          this.ApplyResources();
          this.ApplyRules();

          return ViewResult.Success;
      }

      /// <summary>
      /// This method gets invoked whenever the HMI Sequence value is changed.
      /// (Limiting the Display Mode choices based on the Value)
      /// First Time updates the Applet using the Devicce Current Value
      /// After that it takes the changed value
      /// </summary>
      /// <param name="currentValue">current input value</param>
      private void OnHMISequenceValueChanged(int currentValue)
      {
          // Sequence 0 allows all four display-mode entries ({1,1,1,1}), and any other value
          // leaves only the first ({1,0,0,0}); either way the mode is then set to 5. For example,
          // going from 0 to 1 writes {1,0,0,0}, then 5, and starts WRITE_DISPLAY_MODE, while going
          // back to 0 writes {1,1,1,1} and 5 without starting it.
          if (intOldHMISequence != currentValue)
          {
              int[] position = new int[4];
              if (currentValue == 0)//Primary
              {
                  position[0] = 1;
                  position[1] = 1;
                  position[2] = 1;
                  position[3] = 1;
              }
              else
              {
                  position[0] = 1;
                  position[1] = 0;
                  position[2] = 0;
                  position[3] = 0;
              }

              objAppItems.PutItemValue("&&ObjectLimit&&HT__DISPLAY_MODE", position);
              objAppItems.PutItemValue("HT__DISPLAY_MODE", 5);
              // Updated before StartSequence, so a later notification with the same value does
              // nothing.
              intOldHMISequence = currentValue;
              if (currentValue == 1)
              {
                  objAlwaysView.StartSequence("WRITE_DISPLAY_MODE");
              }
          }
      }

      ViewResult IView.Show()
      {
          return ViewResult.Success;
      }
      // Enabling and Disabling the custom unit based on Units_Index
      private void OnPrimaryValueHMIScaleOutUnitChanged(object sender, ValueChangedEventArgs e)
      {

          // ---variable to read actual value       
          if (objHT__HMI_VARIABLE_RANGE__Units_Index != null)
          {
              // Unit index 1995 enables the custom unit field and uses its text as the unit; any
              // other index disables the field and uses the unit combo's text. Either text goes to
              // the display-unit item, which is the unit object of the upper and lower range
              // fields.
              int intUnits_Index = Convert.ToInt32(objAppItems.GetItemCurrentValue(objHT__HMI_VARIABLE_RANGE__Units_Index.ItemName), this.objAlwaysView.CurrentFrameCulture);
              // we write the text als for visaulization purpose
              if (intUnits_Index == 1995)
              {
                  //HT__HMI_VARIABLE_CUSTOM_UNIT
                  this.txtCustomUnit.Enabled = true;
                  PutObjectValue("HT__HMI_VARIABLE_RANGE__Units_Index_Display", this.txtCustomUnit.Text, DataTypeId.String);
              }
              else
              {
                  this.txtCustomUnit.Enabled = false;                    
                  PutObjectValue("HT__HMI_VARIABLE_RANGE__Units_Index_Display", this.cboUnit.Text, DataTypeId.String);                  
              }
          }
      }
      private void OnHMIVariableChanged()
      {
          // True when items 1 and 2 are both registered or either 3 or 4 is; SetAppletItemManagRef
          // registers all four. The scaling group is enabled only when a variable equals 9, e.g.
          // 1, 2, 9, 0 enables it and 1, 2, 3, 0 disables it.
          if (((objAppItems.GetItemByName("HT__HMI_VARIABLE_1") != null) && (objAppItems.GetItemByName("HT__HMI_VARIABLE_2") != null)) || ((objAppItems.GetItemByName("HT__HMI_VARIABLE_3") != null) || (objAppItems.GetItemByName("HT__HMI_VARIABLE_4") != null)))
          {
              int intcboVar1 = Convert.ToInt32(objAppItems.GetItemCurrentValue("HT__HMI_VARIABLE_1", false), this.objAlwaysView.CurrentFrameCulture);
              int intcboVar2 = Convert.ToInt32(objAppItems.GetItemCurrentValue("HT__HMI_VARIABLE_2", false), this.objAlwaysView.CurrentFrameCulture);
              int intcboVar3 = Convert.ToInt32(objAppItems.GetItemCurrentValue("HT__HMI_VARIABLE_3", false), this.objAlwaysView.CurrentFrameCulture);
              int intcboVar4 = Convert.ToInt32(objAppItems.GetItemCurrentValue("HT__HMI_VARIABLE_4", false), this.objAlwaysView.CurrentFrameCulture);

              this.grpDisplayScaling.Enabled = false;

              if ((intcboVar1 == 9) || (intcboVar2 == 9) || (intcboVar3 == 9) || (intcboVar4 == 9))
                  this.grpDisplayScaling.Enabled = true;
          }

          // For these four module types the linearization type is written as 0 and its combo
          // disabled on every variable change; other types keep the value and enable the combo.
          if (ParamCommonObjects.AlwaysView.ModuleType == ModuleSensorType.DTM266CU || ParamCommonObjects.AlwaysView.ModuleType == ModuleSensorType.DTM266PL ||
              ParamCommonObjects.AlwaysView.ModuleType == ModuleSensorType.DTM266TA || ParamCommonObjects.AlwaysView.ModuleType == ModuleSensorType.DTM266FX)
          {
              PutObjectValue("HT__HMI_LIN_TYPE", 0, DataTypeId.Integer);
              this.cboLinearizationType.Enabled = false;
          }
          else
          {
              this.cboLinearizationType.Enabled = true;
          }
      }
      /// <summary>
      /// Registers the item if it is missing, writes the value, then unregisters it by name, even
      /// when it was registered before the call. The result stays FlexNotReady unless PutItemValue
      /// ran; a NullReferenceException, e.g. from objAppItems being null at the unregister step, is
      /// logged and the result so far is returned.
      /// </summary>
      private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow = false)
      {
          //FLEX_MGR_NOT_READY = -2147467259 Flex battery not ready (again a special return for the Flex hardware)
          GeneralCodes lRetVal = GeneralCodes.FlexNotReady;
          try
          {
              if (!string.IsNullOrEmpty(objectName) && objAppItems != null)
              {
                  // Check the existance of the item
                  if (objAppItems.GetItemByName(objectName) == null)
                      // Register the object has it has not registered before
                      objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Ui);

                  lRetVal = objAppItems.PutItemValue(objectName, Value);
              }
              objAppItems.UnRegister(objAppItems.GetItemByName(objectName));
          }
          catch (NullReferenceException ex)
          {
              DebugTrace.LogError("Parameterize - Display", ex.Message);
          }
          return lRetVal;
      }

      #endregion
      
	  /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
	  protected override void Dispose( bool disposing )
	  {
          // Disposes the designer container and the item set only on an explicit dispose, not from
          // a finalizer.
          if (disposing)
		  {
              if (components != null)
                  components.Dispose();
              // Finally free any Custom objects created in the UserControl
              if (objAppItems != null)
              {
                  objAppItems.Dispose();
              }
		  }
		  base.Dispose( disposing );
	  }

      /// <summary>
      /// Designer layout: the group captions hold the resource keys that ApplyResources translates,
      /// and each field names its device item. Both range fields share
      /// HT__HMI_VARIABLE_RANGE__Units_Index_Display as their unit item, the same item
      /// PutObjectValue fills with the unit text.
      /// </summary>
      private void InitializeComponent()
      {
          this.groupBox1 = new System.Windows.Forms.GroupBox();
          this.grpGeneral = new System.Windows.Forms.GroupBox();
          this.txtRevision = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
          this.txtContrast = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
          this.cboDisplayLanguage = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
          this.grpDisplayScaling = new System.Windows.Forms.GroupBox();
          this.txtLowerRangeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
          this.txtUpperRangeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
          this.txtCustomUnit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
          this.cboLinearizationType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
          this.cboUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
          this.groupBox2 = new System.Windows.Forms.GroupBox();
          this.pictureBox2 = new System.Windows.Forms.PictureBox();
          this.grpDispSetting = new System.Windows.Forms.GroupBox();
          this.cboSequence = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
          this.cboVar4 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
          this.cboVar3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
          this.cboVar1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
          this.cboVar2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
          this.cboBarGraphView = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
          this.cboLine2View = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
          this.cboDisplayMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
          this.cboLine1View = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
          this.groupBox1.SuspendLayout();
          this.grpGeneral.SuspendLayout();
          this.grpDisplayScaling.SuspendLayout();
          this.groupBox2.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
          this.grpDispSetting.SuspendLayout();
          this.SuspendLayout();
          // 
          // groupBox1
          // 
          this.groupBox1.Controls.Add(this.grpGeneral);
          this.groupBox1.Controls.Add(this.grpDisplayScaling);
          this.groupBox1.Location = new System.Drawing.Point(8, 7);
          this.groupBox1.Name = "groupBox1";
          this.groupBox1.Size = new System.Drawing.Size(607, 445);
          this.groupBox1.TabIndex = 12;
          this.groupBox1.TabStop = false;
          this.groupBox1.Text = "DTM_DISPLAY";
          // 
          // grpGeneral
          // 
          this.grpGeneral.Controls.Add(this.txtRevision);
          this.grpGeneral.Controls.Add(this.txtContrast);
          this.grpGeneral.Controls.Add(this.cboDisplayLanguage);
          this.grpGeneral.Location = new System.Drawing.Point(227, 17);
          this.grpGeneral.Margin = new System.Windows.Forms.Padding(0);
          this.grpGeneral.Name = "grpGeneral";
          this.grpGeneral.Size = new System.Drawing.Size(370, 102);
          this.grpGeneral.TabIndex = 17;
          this.grpGeneral.TabStop = false;
          this.grpGeneral.Text = "DTM_PARA_GENERAL";
          // 
          // txtRevision
          // 
          this.txtRevision.AcceptsReturn = false;
          this.txtRevision.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.txtRevision.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.txtRevision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
          this.txtRevision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
          this.txtRevision.AutoSize = true;
          this.txtRevision.BackColorControl = System.Drawing.SystemColors.Window;
          this.txtRevision.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.txtRevision.CaptionLabel = "DTM_DISP_REV";
          this.txtRevision.CaptionUnit = "";
          this.txtRevision.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
          this.txtRevision.CycleTimeText = ((short)(0));
          this.txtRevision.CycleTimeUnit = ((short)(0));
          this.txtRevision.HideSelection = true;
          this.txtRevision.LabelTextId = "DTM_DISP_REV";
          this.txtRevision.LeftLabel = 0;
          this.txtRevision.LeftText = 150;
          this.txtRevision.LeftUnit = 276;
          this.txtRevision.Lines = new string[0];
          this.txtRevision.Location = new System.Drawing.Point(13, 16);
          this.txtRevision.MaxLength = 32767;
          this.txtRevision.MaxLimt = "";
          this.txtRevision.MinLimt = "";
          this.txtRevision.Multiline = false;
          this.txtRevision.Name = "txtRevision";
          this.txtRevision.ObjectNameDispVal = "";
          this.txtRevision.ObjectNameText = "HT__HMI_SW_REV";
          this.txtRevision.ObjectNameUnit = "";
          this.txtRevision.PasswordChar = '\0';
          this.txtRevision.ReadOnly = false;
          this.txtRevision.RegisterStatusText = false;
          this.txtRevision.RegisterStatusUnit = false;
          this.txtRevision.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.txtRevision.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Calculated;
          this.txtRevision.SetPrecision = 0;
          this.txtRevision.ShowIcon = true;
          this.txtRevision.Size = new System.Drawing.Size(327, 20);
          this.txtRevision.SuppressResize = true;
          this.txtRevision.TabIndex = 2;
          this.txtRevision.TabStop = false;
          this.txtRevision.Tag = "0";
          this.txtRevision.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
          this.txtRevision.TextWidth = 120;
          this.txtRevision.ToolTipIcon = null;
          this.txtRevision.ToolTipText = "TOOLTIP_PARA_DISPLAY_REV";
          this.txtRevision.UnitTextId = "";
          this.txtRevision.UseSystemPasswordChar = false;
          this.txtRevision.VisibleLabel = true;
          this.txtRevision.VisibleUnit = true;
          this.txtRevision.WidthLabel = 120;
          this.txtRevision.WidthUnit = 50;
          this.txtRevision.WordWrap = true;
          // 
          // txtContrast
          // 
          this.txtContrast.AcceptsReturn = false;
          this.txtContrast.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.txtContrast.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.txtContrast.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
          this.txtContrast.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
          this.txtContrast.AutoSize = true;
          this.txtContrast.BackColorControl = System.Drawing.SystemColors.Window;
          this.txtContrast.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.txtContrast.CaptionLabel = "DTM_CONTRAST";
          this.txtContrast.CaptionUnit = "";
          this.txtContrast.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
          this.txtContrast.CycleTimeText = ((short)(0));
          this.txtContrast.CycleTimeUnit = ((short)(0));
          this.txtContrast.HideSelection = true;
          this.txtContrast.LabelTextId = "DTM_CONTRAST";
          this.txtContrast.LeftLabel = 0;
          this.txtContrast.LeftText = 150;
          this.txtContrast.LeftUnit = 311;
          this.txtContrast.Lines = new string[0];
          this.txtContrast.Location = new System.Drawing.Point(13, 43);
          this.txtContrast.MaxLength = 32767;
          this.txtContrast.MaxLimt = "";
          this.txtContrast.MinLimt = "";
          this.txtContrast.Multiline = false;
          this.txtContrast.Name = "txtContrast";
          this.txtContrast.ObjectNameDispVal = "";
          this.txtContrast.ObjectNameText = "HT__CONTRAST";
          this.txtContrast.ObjectNameUnit = "";
          this.txtContrast.PasswordChar = '\0';
          this.txtContrast.ReadOnly = false;
          this.txtContrast.RegisterStatusText = false;
          this.txtContrast.RegisterStatusUnit = false;
          this.txtContrast.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.txtContrast.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Calculated;
          this.txtContrast.SetPrecision = 0;
          this.txtContrast.ShowIcon = true;
          this.txtContrast.Size = new System.Drawing.Size(306, 20);
          this.txtContrast.SuppressResize = true;
          this.txtContrast.TabIndex = 0;
          this.txtContrast.Tag = "1";
          this.txtContrast.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          this.txtContrast.TextWidth = 155;
          this.txtContrast.ToolTipIcon = null;
          this.txtContrast.ToolTipText = "TOOLTIP_PARA_DISPLAY_CONTRAST";
          this.txtContrast.UnitTextId = "";
          this.txtContrast.UseSystemPasswordChar = false;
          this.txtContrast.VisibleLabel = true;
          this.txtContrast.VisibleUnit = false;
          this.txtContrast.WidthLabel = 120;
          this.txtContrast.WidthUnit = 31;
          this.txtContrast.WordWrap = true;
          // 
          // cboDisplayLanguage
          // 
          this.cboDisplayLanguage.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboDisplayLanguage.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboDisplayLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          this.cboDisplayLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cboDisplayLanguage.BackColorControl = System.Drawing.SystemColors.Window;
          this.cboDisplayLanguage.CaptionLabel = "DTM_DISP_LANG";
          this.cboDisplayLanguage.CaptionUnit = null;
          this.cboDisplayLanguage.ComboWidth = 180;
          this.cboDisplayLanguage.CycleTimeCombo = 0;
          this.cboDisplayLanguage.DataSource = null;
          this.cboDisplayLanguage.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.cboDisplayLanguage.DropDownHeight = 106;
          this.cboDisplayLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboDisplayLanguage.DropDownWidth = 150;
          this.cboDisplayLanguage.Editable = true;
          this.cboDisplayLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
          this.cboDisplayLanguage.FormatInfo = null;
          this.cboDisplayLanguage.FormattingEnabled = true;
          this.cboDisplayLanguage.IntegralHeight = true;
          this.cboDisplayLanguage.ItemHeight = 13;
          this.cboDisplayLanguage.LabelTextId = "DTM_DISP_LANG";
          this.cboDisplayLanguage.LeftCombo = 150;
          this.cboDisplayLanguage.LeftLabel = 0;
          this.cboDisplayLanguage.LeftUnit = 336;
          this.cboDisplayLanguage.Location = new System.Drawing.Point(13, 70);
          this.cboDisplayLanguage.MaxDropDownItems = 8;
          this.cboDisplayLanguage.MaxLength = 0;
          this.cboDisplayLanguage.Name = "cboDisplayLanguage";
          this.cboDisplayLanguage.ObjectNameCombo = "HT__LANGUAGE";
          this.cboDisplayLanguage.ObjectNameUnit = "";
          this.cboDisplayLanguage.RegisterStatusCombo = false;
          this.cboDisplayLanguage.RegisterStatusUnit = false;
          this.cboDisplayLanguage.SelectedIndex = -1;
          this.cboDisplayLanguage.SelectedItem = null;
          this.cboDisplayLanguage.SelectedValue = null;
          this.cboDisplayLanguage.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Calculated;
          this.cboDisplayLanguage.ShowIcon = true;
          this.cboDisplayLanguage.Size = new System.Drawing.Size(336, 21);
          this.cboDisplayLanguage.Sorted = false;
          this.cboDisplayLanguage.SuppressResize = true;
          this.cboDisplayLanguage.TabIndex = 1;
          this.cboDisplayLanguage.Tag = "1";
          this.cboDisplayLanguage.ToolTipIcon = null;
          this.cboDisplayLanguage.ToolTipText = "TOOLTIP_PARA_DISPLAY_LANGUAGE";
          this.cboDisplayLanguage.UnitTextId = "";
          this.cboDisplayLanguage.VisibleLabel = true;
          this.cboDisplayLanguage.VisibleUnit = true;
          this.cboDisplayLanguage.WidthLabel = 120;
          this.cboDisplayLanguage.WidthUnit = 0;
          // 
          // grpDisplayScaling
          // 
          this.grpDisplayScaling.Controls.Add(this.txtLowerRangeValue);
          this.grpDisplayScaling.Controls.Add(this.txtUpperRangeValue);
          this.grpDisplayScaling.Controls.Add(this.txtCustomUnit);
          this.grpDisplayScaling.Controls.Add(this.cboLinearizationType);
          this.grpDisplayScaling.Controls.Add(this.cboUnit);
          this.grpDisplayScaling.Location = new System.Drawing.Point(227, 122);
          this.grpDisplayScaling.Name = "grpDisplayScaling";
          this.grpDisplayScaling.Size = new System.Drawing.Size(370, 153);
          this.grpDisplayScaling.TabIndex = 15;
          this.grpDisplayScaling.TabStop = false;
          this.grpDisplayScaling.Text = "DTM_DISP_SCALING";
          // 
          // txtLowerRangeValue
          // 
          this.txtLowerRangeValue.AcceptsReturn = false;
          this.txtLowerRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.txtLowerRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.txtLowerRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
          this.txtLowerRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
          this.txtLowerRangeValue.AutoSize = true;
          this.txtLowerRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
          this.txtLowerRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.txtLowerRangeValue.CaptionLabel = "DTM_LOWERRANGEVALUE";
          this.txtLowerRangeValue.CaptionUnit = "";
          this.txtLowerRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
          this.txtLowerRangeValue.CycleTimeText = ((short)(0));
          this.txtLowerRangeValue.CycleTimeUnit = ((short)(0));
          this.txtLowerRangeValue.HideSelection = true;
          this.txtLowerRangeValue.LabelTextId = "DTM_LOWERRANGEVALUE";
          this.txtLowerRangeValue.LeftLabel = 0;
          this.txtLowerRangeValue.LeftText = 150;
          this.txtLowerRangeValue.LeftUnit = 276;
          this.txtLowerRangeValue.Lines = new string[0];
          this.txtLowerRangeValue.Location = new System.Drawing.Point(14, 123);
          this.txtLowerRangeValue.MaxLength = 32767;
          this.txtLowerRangeValue.MaxLimt = "";
          this.txtLowerRangeValue.MinLimt = "";
          this.txtLowerRangeValue.Multiline = false;
          this.txtLowerRangeValue.Name = "txtLowerRangeValue";
          this.txtLowerRangeValue.ObjectNameDispVal = "";
          this.txtLowerRangeValue.ObjectNameText = "HT__HMI_VARIABLE_RANGE__EU_at_0";
          this.txtLowerRangeValue.ObjectNameUnit = "HT__HMI_VARIABLE_RANGE__Units_Index_Display";
          this.txtLowerRangeValue.PasswordChar = '\0';
          this.txtLowerRangeValue.ReadOnly = false;
          this.txtLowerRangeValue.RegisterStatusText = false;
          this.txtLowerRangeValue.RegisterStatusUnit = false;
          this.txtLowerRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.txtLowerRangeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Calculated;
          this.txtLowerRangeValue.SetPrecision = 4;
          this.txtLowerRangeValue.ShowIcon = true;
          this.txtLowerRangeValue.Size = new System.Drawing.Size(352, 20);
          this.txtLowerRangeValue.SuppressResize = true;
          this.txtLowerRangeValue.TabIndex = 6;
          this.txtLowerRangeValue.Tag = "1";
          this.txtLowerRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          this.txtLowerRangeValue.TextWidth = 120;
          this.txtLowerRangeValue.ToolTipIcon = null;
          this.txtLowerRangeValue.ToolTipText = "TOOLTIP_PARA_DISPLAY_LRV";
          this.txtLowerRangeValue.UnitTextId = "";
          this.txtLowerRangeValue.UseSystemPasswordChar = false;
          this.txtLowerRangeValue.VisibleLabel = true;
          this.txtLowerRangeValue.VisibleUnit = true;
          this.txtLowerRangeValue.WidthLabel = 120;
          this.txtLowerRangeValue.WidthUnit = 75;
          this.txtLowerRangeValue.WordWrap = true;
          // 
          // txtUpperRangeValue
          // 
          this.txtUpperRangeValue.AcceptsReturn = false;
          this.txtUpperRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.txtUpperRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.txtUpperRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
          this.txtUpperRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
          this.txtUpperRangeValue.AutoSize = true;
          this.txtUpperRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
          this.txtUpperRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.txtUpperRangeValue.CaptionLabel = "DTM_UPPERRANGEVALUE";
          this.txtUpperRangeValue.CaptionUnit = "";
          this.txtUpperRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
          this.txtUpperRangeValue.CycleTimeText = ((short)(0));
          this.txtUpperRangeValue.CycleTimeUnit = ((short)(0));
          this.txtUpperRangeValue.HideSelection = true;
          this.txtUpperRangeValue.LabelTextId = "DTM_UPPERRANGEVALUE";
          this.txtUpperRangeValue.LeftLabel = 0;
          this.txtUpperRangeValue.LeftText = 150;
          this.txtUpperRangeValue.LeftUnit = 276;
          this.txtUpperRangeValue.Lines = new string[0];
          this.txtUpperRangeValue.Location = new System.Drawing.Point(14, 97);
          this.txtUpperRangeValue.MaxLength = 32767;
          this.txtUpperRangeValue.MaxLimt = "";
          this.txtUpperRangeValue.MinLimt = "";
          this.txtUpperRangeValue.Multiline = false;
          this.txtUpperRangeValue.Name = "txtUpperRangeValue";
          this.txtUpperRangeValue.ObjectNameDispVal = "";
          this.txtUpperRangeValue.ObjectNameText = "HT__HMI_VARIABLE_RANGE__EU_at_100";
          this.txtUpperRangeValue.ObjectNameUnit = "HT__HMI_VARIABLE_RANGE__Units_Index_Display";
          this.txtUpperRangeValue.PasswordChar = '\0';
          this.txtUpperRangeValue.ReadOnly = false;
          this.txtUpperRangeValue.RegisterStatusText = false;
          this.txtUpperRangeValue.RegisterStatusUnit = false;
          this.txtUpperRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.txtUpperRangeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Calculated;
          this.txtUpperRangeValue.SetPrecision = 4;
          this.txtUpperRangeValue.ShowIcon = true;
          this.txtUpperRangeValue.Size = new System.Drawing.Size(352, 20);
          this.txtUpperRangeValue.SuppressResize = true;
          this.txtUpperRangeValue.TabIndex = 5;
          this.txtUpperRangeValue.Tag = "1";
          this.txtUpperRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          this.txtUpperRangeValue.TextWidth = 120;
          this.txtUpperRangeValue.ToolTipIcon = null;
          this.txtUpperRangeValue.ToolTipText = "TOOLTIP_PARA_DISPLAY_URV";
          this.txtUpperRangeValue.UnitTextId = "";
          this.txtUpperRangeValue.UseSystemPasswordChar = false;
          this.txtUpperRangeValue.VisibleLabel = true;
          this.txtUpperRangeValue.VisibleUnit = true;
          this.txtUpperRangeValue.WidthLabel = 120;
          this.txtUpperRangeValue.WidthUnit = 75;
          this.txtUpperRangeValue.WordWrap = true;
          // 
          // txtCustomUnit
          // 
          this.txtCustomUnit.AcceptsReturn = false;
          this.txtCustomUnit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.txtCustomUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.txtCustomUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
          this.txtCustomUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
          this.txtCustomUnit.AutoSize = true;
          this.txtCustomUnit.BackColorControl = System.Drawing.SystemColors.Window;
          this.txtCustomUnit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.txtCustomUnit.CaptionLabel = "DTM_CUST_UNIT";
          this.txtCustomUnit.CaptionUnit = "";
          this.txtCustomUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
          this.txtCustomUnit.CycleTimeText = ((short)(0));
          this.txtCustomUnit.CycleTimeUnit = ((short)(0));
          this.txtCustomUnit.HideSelection = true;
          this.txtCustomUnit.LabelTextId = "DTM_CUST_UNIT";
          this.txtCustomUnit.LeftLabel = 0;
          this.txtCustomUnit.LeftText = 150;
          this.txtCustomUnit.LeftUnit = 276;
          this.txtCustomUnit.Lines = new string[0];
          this.txtCustomUnit.Location = new System.Drawing.Point(14, 70);
          this.txtCustomUnit.MaxLength = 32767;
          this.txtCustomUnit.MaxLimt = "";
          this.txtCustomUnit.MinLimt = "";
          this.txtCustomUnit.Multiline = false;
          this.txtCustomUnit.Name = "txtCustomUnit";
          this.txtCustomUnit.ObjectNameDispVal = "";
          this.txtCustomUnit.ObjectNameText = "HT__HMI_VARIABLE_CUSTOM_UNIT";
          this.txtCustomUnit.ObjectNameUnit = "";
          this.txtCustomUnit.PasswordChar = '\0';
          this.txtCustomUnit.ReadOnly = false;
          this.txtCustomUnit.RegisterStatusText = false;
          this.txtCustomUnit.RegisterStatusUnit = false;
          this.txtCustomUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.txtCustomUnit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Calculated;
          this.txtCustomUnit.SetPrecision = 0;
          this.txtCustomUnit.ShowIcon = true;
          this.txtCustomUnit.Size = new System.Drawing.Size(327, 20);
          this.txtCustomUnit.SuppressResize = true;
          this.txtCustomUnit.TabIndex = 4;
          this.txtCustomUnit.Tag = "1";
          this.txtCustomUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
          this.txtCustomUnit.TextWidth = 120;
          this.txtCustomUnit.ToolTipIcon = null;
          this.txtCustomUnit.ToolTipText = "TOOLTIP_PARA_TOTALIZER_CUSTOMUNIT";
          this.txtCustomUnit.UnitTextId = "";
          this.txtCustomUnit.UseSystemPasswordChar = false;
          this.txtCustomUnit.VisibleLabel = true;
          this.txtCustomUnit.VisibleUnit = true;
          this.txtCustomUnit.WidthLabel = 120;
          this.txtCustomUnit.WidthUnit = 50;
          this.txtCustomUnit.WordWrap = true;
          // 
          // cboLinearizationType
          // 
          this.cboLinearizationType.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.cboLinearizationType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboLinearizationType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          this.cboLinearizationType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cboLinearizationType.BackColorControl = System.Drawing.SystemColors.Window;
          this.cboLinearizationType.CaptionLabel = "DTM_DISP_LINERIZATION_TYPE";
          this.cboLinearizationType.CaptionUnit = null;
          this.cboLinearizationType.ComboWidth = 178;
          this.cboLinearizationType.CycleTimeCombo = 0;
          this.cboLinearizationType.DataSource = null;
          this.cboLinearizationType.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.cboLinearizationType.DropDownHeight = 106;
          this.cboLinearizationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboLinearizationType.DropDownWidth = 150;
          this.cboLinearizationType.Editable = true;
          this.cboLinearizationType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
          this.cboLinearizationType.FormatInfo = null;
          this.cboLinearizationType.FormattingEnabled = true;
          this.cboLinearizationType.IntegralHeight = true;
          this.cboLinearizationType.ItemHeight = 13;
          this.cboLinearizationType.LabelTextId = "DTM_DISP_LINERIZATION_TYPE";
          this.cboLinearizationType.LeftCombo = 150;
          this.cboLinearizationType.LeftLabel = 0;
          this.cboLinearizationType.LeftUnit = 334;
          this.cboLinearizationType.Location = new System.Drawing.Point(14, 16);
          this.cboLinearizationType.MaxDropDownItems = 8;
          this.cboLinearizationType.MaxLength = 0;
          this.cboLinearizationType.Name = "cboLinearizationType";
          this.cboLinearizationType.ObjectNameCombo = "HT__HMI_LIN_TYPE";
          this.cboLinearizationType.ObjectNameUnit = "";
          this.cboLinearizationType.RegisterStatusCombo = false;
          this.cboLinearizationType.RegisterStatusUnit = false;
          this.cboLinearizationType.SelectedIndex = -1;
          this.cboLinearizationType.SelectedItem = null;
          this.cboLinearizationType.SelectedValue = null;
          this.cboLinearizationType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Calculated;
          this.cboLinearizationType.ShowIcon = true;
          this.cboLinearizationType.Size = new System.Drawing.Size(336, 21);
          this.cboLinearizationType.Sorted = false;
          this.cboLinearizationType.SuppressResize = true;
          this.cboLinearizationType.TabIndex = 2;
          this.cboLinearizationType.Tag = "1";
          this.cboLinearizationType.ToolTipIcon = null;
          this.cboLinearizationType.ToolTipText = "TOOLTIP_PARA_DISPLAY_LINTYPE";
          this.cboLinearizationType.UnitTextId = "";
          this.cboLinearizationType.VisibleLabel = true;
          this.cboLinearizationType.VisibleUnit = true;
          this.cboLinearizationType.WidthLabel = 120;
          this.cboLinearizationType.WidthUnit = 0;
          // 
          // cboUnit
          // 
          this.cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
          this.cboUnit.CaptionLabel = "DTM_UNIT";
          this.cboUnit.CaptionUnit = null;
          this.cboUnit.ComboWidth = 178;
          this.cboUnit.CycleTimeCombo = 0;
          this.cboUnit.DataSource = null;
          this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.cboUnit.DropDownHeight = 106;
          this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboUnit.DropDownWidth = 150;
          this.cboUnit.Editable = true;
          this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
          this.cboUnit.FormatInfo = null;
          this.cboUnit.FormattingEnabled = true;
          this.cboUnit.IntegralHeight = true;
          this.cboUnit.ItemHeight = 13;
          this.cboUnit.LabelTextId = "DTM_UNIT";
          this.cboUnit.LeftCombo = 150;
          this.cboUnit.LeftLabel = 0;
          this.cboUnit.LeftUnit = 334;
          this.cboUnit.Location = new System.Drawing.Point(14, 43);
          this.cboUnit.MaxDropDownItems = 8;
          this.cboUnit.MaxLength = 0;
          this.cboUnit.Name = "cboUnit";
          this.cboUnit.ObjectNameCombo = "HT__HMI_VARIABLE_RANGE__Units_Index";
          this.cboUnit.ObjectNameUnit = "";
          this.cboUnit.RegisterStatusCombo = false;
          this.cboUnit.RegisterStatusUnit = false;
          this.cboUnit.SelectedIndex = -1;
          this.cboUnit.SelectedItem = null;
          this.cboUnit.SelectedValue = null;
          this.cboUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Calculated;
          this.cboUnit.ShowIcon = true;
          this.cboUnit.Size = new System.Drawing.Size(336, 21);
          this.cboUnit.Sorted = false;
          this.cboUnit.SuppressResize = true;
          this.cboUnit.TabIndex = 3;
          this.cboUnit.Tag = "1";
          this.cboUnit.ToolTipIcon = null;
          this.cboUnit.ToolTipText = "TOOLTIP_PARA_DISPLAY_UNIT";
          this.cboUnit.UnitTextId = "";
          this.cboUnit.VisibleLabel = true;
          this.cboUnit.VisibleUnit = true;
          this.cboUnit.WidthLabel = 120;
          this.cboUnit.WidthUnit = 0;
          // 
          // groupBox2
          // 
          this.groupBox2.Controls.Add(this.pictureBox2);
          this.groupBox2.Location = new System.Drawing.Point(17, 24);
          this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
          this.groupBox2.Name = "groupBox2";
          this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
          this.groupBox2.Size = new System.Drawing.Size(209, 258);
          this.groupBox2.TabIndex = 16;
          this.groupBox2.TabStop = false;
          // 
          // pictureBox2
          // 
          this.pictureBox2.Image = global::TALRANIX.Properties.Resources.display_266;
          this.pictureBox2.Location = new System.Drawing.Point(9, 21);
          this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
          this.pictureBox2.Name = "pictureBox2";
          this.pictureBox2.Size = new System.Drawing.Size(190, 213);
          this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
          this.pictureBox2.TabIndex = 0;
          this.pictureBox2.TabStop = false;
          // 
          // grpDispSetting
          // 
          this.grpDispSetting.Controls.Add(this.cboSequence);
          this.grpDispSetting.Controls.Add(this.cboVar4);
          this.grpDispSetting.Controls.Add(this.cboVar3);
          this.grpDispSetting.Controls.Add(this.cboVar1);
          this.grpDispSetting.Controls.Add(this.cboVar2);
          this.grpDispSetting.Controls.Add(this.cboBarGraphView);
          this.grpDispSetting.Controls.Add(this.cboLine2View);
          this.grpDispSetting.Controls.Add(this.cboDisplayMode);
          this.grpDispSetting.Controls.Add(this.cboLine1View);
          this.grpDispSetting.Location = new System.Drawing.Point(17, 286);
          this.grpDispSetting.Name = "grpDispSetting";
          this.grpDispSetting.Size = new System.Drawing.Size(588, 156);
          this.grpDispSetting.TabIndex = 14;
          this.grpDispSetting.TabStop = false;
          this.grpDispSetting.Text = "DTM_DISP_SETTING";
          // 
          // cboSequence
          // 
          this.cboSequence.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.cboSequence.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboSequence.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          this.cboSequence.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cboSequence.BackColorControl = System.Drawing.SystemColors.Window;
          this.cboSequence.CaptionLabel = "PAR_DISP_SEQ";
          this.cboSequence.CaptionUnit = null;
          this.cboSequence.ComboWidth = 139;
          this.cboSequence.CycleTimeCombo = 0;
          this.cboSequence.DataSource = null;
          this.cboSequence.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.cboSequence.DropDownHeight = 106;
          this.cboSequence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboSequence.DropDownWidth = 150;
          this.cboSequence.Editable = true;
          this.cboSequence.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
          this.cboSequence.FormatInfo = null;
          this.cboSequence.FormattingEnabled = true;
          this.cboSequence.IntegralHeight = true;
          this.cboSequence.ItemHeight = 13;
          this.cboSequence.LabelTextId = "PAR_DISP_SEQ";
          this.cboSequence.LeftCombo = 130;
          this.cboSequence.LeftLabel = 0;
          this.cboSequence.LeftUnit = 275;
          this.cboSequence.Location = new System.Drawing.Point(5, 125);
          this.cboSequence.MaxDropDownItems = 8;
          this.cboSequence.MaxLength = 0;
          this.cboSequence.Name = "cboSequence";
          this.cboSequence.ObjectNameCombo = "HT__HMI_SEQUENCE";
          this.cboSequence.ObjectNameUnit = "";
          this.cboSequence.RegisterStatusCombo = false;
          this.cboSequence.RegisterStatusUnit = false;
          this.cboSequence.SelectedIndex = -1;
          this.cboSequence.SelectedItem = null;
          this.cboSequence.SelectedValue = null;
          this.cboSequence.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Calculated;
          this.cboSequence.ShowIcon = true;
          this.cboSequence.Size = new System.Drawing.Size(277, 21);
          this.cboSequence.Sorted = false;
          this.cboSequence.SuppressResize = true;
          this.cboSequence.TabIndex = 11;
          this.cboSequence.Tag = "1";
          this.cboSequence.ToolTipIcon = null;
          this.cboSequence.ToolTipText = "TOOLTIP_PARA_DISPLAY_BARGRAPHVIEW";
          this.cboSequence.UnitTextId = "";
          this.cboSequence.VisibleLabel = true;
          this.cboSequence.VisibleUnit = true;
          this.cboSequence.WidthLabel = 100;
          this.cboSequence.WidthUnit = 0;
          // 
          // cboVar4
          // 
          this.cboVar4.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.cboVar4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboVar4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          this.cboVar4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cboVar4.BackColorControl = System.Drawing.SystemColors.Window;
          this.cboVar4.CaptionLabel = "PAR_DISP_VAR_4";
          this.cboVar4.CaptionUnit = null;
          this.cboVar4.ComboWidth = 139;
          this.cboVar4.CycleTimeCombo = 0;
          this.cboVar4.DataSource = null;
          this.cboVar4.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.cboVar4.DropDownHeight = 106;
          this.cboVar4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboVar4.DropDownWidth = 150;
          this.cboVar4.Editable = true;
          this.cboVar4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
          this.cboVar4.FormatInfo = null;
          this.cboVar4.FormattingEnabled = true;
          this.cboVar4.IntegralHeight = true;
          this.cboVar4.ItemHeight = 13;
          this.cboVar4.LabelTextId = "PAR_DISP_VAR_4";
          this.cboVar4.LeftCombo = 130;
          this.cboVar4.LeftLabel = 0;
          this.cboVar4.LeftUnit = 275;
          this.cboVar4.Location = new System.Drawing.Point(272, 98);
          this.cboVar4.MaxDropDownItems = 8;
          this.cboVar4.MaxLength = 0;
          this.cboVar4.Name = "cboVar4";
          this.cboVar4.ObjectNameCombo = "HT__HMI_VARIABLE_4";
          this.cboVar4.ObjectNameUnit = "";
          this.cboVar4.RegisterStatusCombo = false;
          this.cboVar4.RegisterStatusUnit = false;
          this.cboVar4.SelectedIndex = -1;
          this.cboVar4.SelectedItem = null;
          this.cboVar4.SelectedValue = null;
          this.cboVar4.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Calculated;
          this.cboVar4.ShowIcon = true;
          this.cboVar4.Size = new System.Drawing.Size(277, 21);
          this.cboVar4.Sorted = false;
          this.cboVar4.SuppressResize = true;
          this.cboVar4.TabIndex = 15;
          this.cboVar4.Tag = "1";
          this.cboVar4.ToolTipIcon = null;
          this.cboVar4.ToolTipText = "TOOLTIP_PARA_DISPLAY_VAR4";
          this.cboVar4.UnitTextId = "";
          this.cboVar4.VisibleLabel = true;
          this.cboVar4.VisibleUnit = true;
          this.cboVar4.WidthLabel = 100;
          this.cboVar4.WidthUnit = 0;
          // 
          // cboVar3
          // 
          this.cboVar3.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.cboVar3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboVar3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          this.cboVar3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cboVar3.BackColorControl = System.Drawing.SystemColors.Window;
          this.cboVar3.CaptionLabel = "PAR_DISP_VAR_3";
          this.cboVar3.CaptionUnit = null;
          this.cboVar3.ComboWidth = 139;
          this.cboVar3.CycleTimeCombo = 0;
          this.cboVar3.DataSource = null;
          this.cboVar3.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.cboVar3.DropDownHeight = 106;
          this.cboVar3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboVar3.DropDownWidth = 150;
          this.cboVar3.Editable = true;
          this.cboVar3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
          this.cboVar3.FormatInfo = null;
          this.cboVar3.FormattingEnabled = true;
          this.cboVar3.IntegralHeight = true;
          this.cboVar3.ItemHeight = 13;
          this.cboVar3.LabelTextId = "PAR_DISP_VAR_3";
          this.cboVar3.LeftCombo = 130;
          this.cboVar3.LeftLabel = 0;
          this.cboVar3.LeftUnit = 275;
          this.cboVar3.Location = new System.Drawing.Point(272, 70);
          this.cboVar3.MaxDropDownItems = 8;
          this.cboVar3.MaxLength = 0;
          this.cboVar3.Name = "cboVar3";
          this.cboVar3.ObjectNameCombo = "HT__HMI_VARIABLE_3";
          this.cboVar3.ObjectNameUnit = "";
          this.cboVar3.RegisterStatusCombo = false;
          this.cboVar3.RegisterStatusUnit = false;
          this.cboVar3.SelectedIndex = -1;
          this.cboVar3.SelectedItem = null;
          this.cboVar3.SelectedValue = null;
          this.cboVar3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Calculated;
          this.cboVar3.ShowIcon = true;
          this.cboVar3.Size = new System.Drawing.Size(277, 21);
          this.cboVar3.Sorted = false;
          this.cboVar3.SuppressResize = true;
          this.cboVar3.TabIndex = 14;
          this.cboVar3.Tag = "1";
          this.cboVar3.ToolTipIcon = null;
          this.cboVar3.ToolTipText = "TOOLTIP_PARA_DISPLAY_VAR3";
          this.cboVar3.UnitTextId = "";
          this.cboVar3.VisibleLabel = true;
          this.cboVar3.VisibleUnit = true;
          this.cboVar3.WidthLabel = 100;
          this.cboVar3.WidthUnit = 0;
          // 
          // cboVar1
          // 
          this.cboVar1.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.cboVar1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboVar1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          this.cboVar1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cboVar1.BackColorControl = System.Drawing.SystemColors.Window;
          this.cboVar1.CaptionLabel = "PAR_DISP_VAR_1";
          this.cboVar1.CaptionUnit = null;
          this.cboVar1.ComboWidth = 139;
          this.cboVar1.CycleTimeCombo = 0;
          this.cboVar1.DataSource = null;
          this.cboVar1.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.cboVar1.DropDownHeight = 106;
          this.cboVar1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboVar1.DropDownWidth = 150;
          this.cboVar1.Editable = true;
          this.cboVar1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
          this.cboVar1.FormatInfo = null;
          this.cboVar1.FormattingEnabled = true;
          this.cboVar1.IntegralHeight = true;
          this.cboVar1.ItemHeight = 13;
          this.cboVar1.LabelTextId = "PAR_DISP_VAR_1";
          this.cboVar1.LeftCombo = 130;
          this.cboVar1.LeftLabel = 0;
          this.cboVar1.LeftUnit = 275;
          this.cboVar1.Location = new System.Drawing.Point(272, 16);
          this.cboVar1.MaxDropDownItems = 8;
          this.cboVar1.MaxLength = 0;
          this.cboVar1.Name = "cboVar1";
          this.cboVar1.ObjectNameCombo = "HT__HMI_VARIABLE_1";
          this.cboVar1.ObjectNameUnit = "";
          this.cboVar1.RegisterStatusCombo = false;
          this.cboVar1.RegisterStatusUnit = false;
          this.cboVar1.SelectedIndex = -1;
          this.cboVar1.SelectedItem = null;
          this.cboVar1.SelectedValue = null;
          this.cboVar1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Calculated;
          this.cboVar1.ShowIcon = true;
          this.cboVar1.Size = new System.Drawing.Size(277, 21);
          this.cboVar1.Sorted = false;
          this.cboVar1.SuppressResize = true;
          this.cboVar1.TabIndex = 12;
          this.cboVar1.Tag = "1";
          this.cboVar1.ToolTipIcon = null;
          this.cboVar1.ToolTipText = "TOOLTIP_PARA_DISPLAY_VAR1";
          this.cboVar1.UnitTextId = "";
          this.cboVar1.VisibleLabel = true;
          this.cboVar1.VisibleUnit = true;
          this.cboVar1.WidthLabel = 100;
          this.cboVar1.WidthUnit = 0;
          // 
          // cboVar2
          // 
          this.cboVar2.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.cboVar2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboVar2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          this.cboVar2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cboVar2.BackColorControl = System.Drawing.SystemColors.Window;
          this.cboVar2.CaptionLabel = "PAR_DISP_VAR_2";
          this.cboVar2.CaptionUnit = null;
          this.cboVar2.ComboWidth = 139;
          this.cboVar2.CycleTimeCombo = 0;
          this.cboVar2.DataSource = null;
          this.cboVar2.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.cboVar2.DropDownHeight = 106;
          this.cboVar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboVar2.DropDownWidth = 150;
          this.cboVar2.Editable = true;
          this.cboVar2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
          this.cboVar2.FormatInfo = null;
          this.cboVar2.FormattingEnabled = true;
          this.cboVar2.IntegralHeight = true;
          this.cboVar2.ItemHeight = 13;
          this.cboVar2.LabelTextId = "PAR_DISP_VAR_2";
          this.cboVar2.LeftCombo = 130;
          this.cboVar2.LeftLabel = 0;
          this.cboVar2.LeftUnit = 275;
          this.cboVar2.Location = new System.Drawing.Point(272, 43);
          this.cboVar2.MaxDropDownItems = 8;
          this.cboVar2.MaxLength = 0;
          this.cboVar2.Name = "cboVar2";
          this.cboVar2.ObjectNameCombo = "HT__HMI_VARIABLE_2";
          this.cboVar2.ObjectNameUnit = "";
          this.cboVar2.RegisterStatusCombo = false;
          this.cboVar2.RegisterStatusUnit = false;
          this.cboVar2.SelectedIndex = -1;
          this.cboVar2.SelectedItem = null;
          this.cboVar2.SelectedValue = null;
          this.cboVar2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Calculated;
          this.cboVar2.ShowIcon = true;
          this.cboVar2.Size = new System.Drawing.Size(277, 21);
          this.cboVar2.Sorted = false;
          this.cboVar2.SuppressResize = true;
          this.cboVar2.TabIndex = 13;
          this.cboVar2.Tag = "1";
          this.cboVar2.ToolTipIcon = null;
          this.cboVar2.ToolTipText = "TOOLTIP_PARA_DISPLAY_VAR2";
          this.cboVar2.UnitTextId = "";
          this.cboVar2.VisibleLabel = true;
          this.cboVar2.VisibleUnit = true;
          this.cboVar2.WidthLabel = 100;
          this.cboVar2.WidthUnit = 0;
          // 
          // cboBarGraphView
          // 
          this.cboBarGraphView.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.cboBarGraphView.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboBarGraphView.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          this.cboBarGraphView.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cboBarGraphView.BackColorControl = System.Drawing.SystemColors.Window;
          this.cboBarGraphView.CaptionLabel = "DTM_BARGRAPH_VIEW";
          this.cboBarGraphView.CaptionUnit = null;
          this.cboBarGraphView.ComboWidth = 139;
          this.cboBarGraphView.CycleTimeCombo = 0;
          this.cboBarGraphView.DataSource = null;
          this.cboBarGraphView.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.cboBarGraphView.DropDownHeight = 106;
          this.cboBarGraphView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboBarGraphView.DropDownWidth = 150;
          this.cboBarGraphView.Editable = true;
          this.cboBarGraphView.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
          this.cboBarGraphView.FormatInfo = null;
          this.cboBarGraphView.FormattingEnabled = true;
          this.cboBarGraphView.IntegralHeight = true;
          this.cboBarGraphView.ItemHeight = 13;
          this.cboBarGraphView.LabelTextId = "DTM_BARGRAPH_VIEW";
          this.cboBarGraphView.LeftCombo = 130;
          this.cboBarGraphView.LeftLabel = 0;
          this.cboBarGraphView.LeftUnit = 275;
          this.cboBarGraphView.Location = new System.Drawing.Point(5, 98);
          this.cboBarGraphView.MaxDropDownItems = 8;
          this.cboBarGraphView.MaxLength = 0;
          this.cboBarGraphView.Name = "cboBarGraphView";
          this.cboBarGraphView.ObjectNameCombo = "HT__HMI_BARGRAPH";
          this.cboBarGraphView.ObjectNameUnit = "";
          this.cboBarGraphView.RegisterStatusCombo = false;
          this.cboBarGraphView.RegisterStatusUnit = false;
          this.cboBarGraphView.SelectedIndex = -1;
          this.cboBarGraphView.SelectedItem = null;
          this.cboBarGraphView.SelectedValue = null;
          this.cboBarGraphView.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Calculated;
          this.cboBarGraphView.ShowIcon = true;
          this.cboBarGraphView.Size = new System.Drawing.Size(277, 21);
          this.cboBarGraphView.Sorted = false;
          this.cboBarGraphView.SuppressResize = true;
          this.cboBarGraphView.TabIndex = 10;
          this.cboBarGraphView.Tag = "1";
          this.cboBarGraphView.ToolTipIcon = null;
          this.cboBarGraphView.ToolTipText = "TOOLTIP_PARA_DISPLAY_BARGRAPHVIEW";
          this.cboBarGraphView.UnitTextId = "";
          this.cboBarGraphView.VisibleLabel = true;
          this.cboBarGraphView.VisibleUnit = true;
          this.cboBarGraphView.WidthLabel = 100;
          this.cboBarGraphView.WidthUnit = 0;
          // 
          // cboLine2View
          // 
          this.cboLine2View.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.cboLine2View.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboLine2View.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          this.cboLine2View.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cboLine2View.BackColorControl = System.Drawing.SystemColors.Window;
          this.cboLine2View.CaptionLabel = "DTM_LINE2_VIEW";
          this.cboLine2View.CaptionUnit = null;
          this.cboLine2View.ComboWidth = 139;
          this.cboLine2View.CycleTimeCombo = 0;
          this.cboLine2View.DataSource = null;
          this.cboLine2View.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.cboLine2View.DropDownHeight = 106;
          this.cboLine2View.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboLine2View.DropDownWidth = 150;
          this.cboLine2View.Editable = true;
          this.cboLine2View.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
          this.cboLine2View.FormatInfo = null;
          this.cboLine2View.FormattingEnabled = true;
          this.cboLine2View.IntegralHeight = true;
          this.cboLine2View.ItemHeight = 13;
          this.cboLine2View.LabelTextId = "DTM_LINE2_VIEW";
          this.cboLine2View.LeftCombo = 130;
          this.cboLine2View.LeftLabel = 0;
          this.cboLine2View.LeftUnit = 275;
          this.cboLine2View.Location = new System.Drawing.Point(5, 70);
          this.cboLine2View.MaxDropDownItems = 8;
          this.cboLine2View.MaxLength = 0;
          this.cboLine2View.Name = "cboLine2View";
          this.cboLine2View.ObjectNameCombo = "HT__HMI_LINE_2";
          this.cboLine2View.ObjectNameUnit = "";
          this.cboLine2View.RegisterStatusCombo = false;
          this.cboLine2View.RegisterStatusUnit = false;
          this.cboLine2View.SelectedIndex = -1;
          this.cboLine2View.SelectedItem = null;
          this.cboLine2View.SelectedValue = null;
          this.cboLine2View.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Calculated;
          this.cboLine2View.ShowIcon = true;
          this.cboLine2View.Size = new System.Drawing.Size(277, 21);
          this.cboLine2View.Sorted = false;
          this.cboLine2View.SuppressResize = true;
          this.cboLine2View.TabIndex = 9;
          this.cboLine2View.Tag = "1";
          this.cboLine2View.ToolTipIcon = null;
          this.cboLine2View.ToolTipText = "TOOLTIP_PARA_DISPLAY_LINE2VIEW";
          this.cboLine2View.UnitTextId = "";
          this.cboLine2View.VisibleLabel = true;
          this.cboLine2View.VisibleUnit = true;
          this.cboLine2View.WidthLabel = 100;
          this.cboLine2View.WidthUnit = 0;
          // 
          // cboDisplayMode
          // 
          this.cboDisplayMode.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.cboDisplayMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboDisplayMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          this.cboDisplayMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cboDisplayMode.BackColorControl = System.Drawing.SystemColors.Window;
          this.cboDisplayMode.CaptionLabel = "DTM_DISP_MOD";
          this.cboDisplayMode.CaptionUnit = null;
          this.cboDisplayMode.ComboWidth = 139;
          this.cboDisplayMode.CycleTimeCombo = 0;
          this.cboDisplayMode.DataSource = null;
          this.cboDisplayMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.cboDisplayMode.DropDownHeight = 106;
          this.cboDisplayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboDisplayMode.DropDownWidth = 150;
          this.cboDisplayMode.Editable = true;
          this.cboDisplayMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
          this.cboDisplayMode.FormatInfo = null;
          this.cboDisplayMode.FormattingEnabled = true;
          this.cboDisplayMode.IntegralHeight = true;
          this.cboDisplayMode.ItemHeight = 13;
          this.cboDisplayMode.LabelTextId = "DTM_DISP_MOD";
          this.cboDisplayMode.LeftCombo = 130;
          this.cboDisplayMode.LeftLabel = 0;
          this.cboDisplayMode.LeftUnit = 275;
          this.cboDisplayMode.Location = new System.Drawing.Point(5, 16);
          this.cboDisplayMode.MaxDropDownItems = 8;
          this.cboDisplayMode.MaxLength = 0;
          this.cboDisplayMode.Name = "cboDisplayMode";
          this.cboDisplayMode.ObjectNameCombo = "HT__DISPLAY_MODE";
          this.cboDisplayMode.ObjectNameUnit = "";
          this.cboDisplayMode.RegisterStatusCombo = false;
          this.cboDisplayMode.RegisterStatusUnit = false;
          this.cboDisplayMode.SelectedIndex = -1;
          this.cboDisplayMode.SelectedItem = null;
          this.cboDisplayMode.SelectedValue = null;
          this.cboDisplayMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Calculated;
          this.cboDisplayMode.ShowIcon = true;
          this.cboDisplayMode.Size = new System.Drawing.Size(277, 21);
          this.cboDisplayMode.Sorted = false;
          this.cboDisplayMode.SuppressResize = true;
          this.cboDisplayMode.TabIndex = 7;
          this.cboDisplayMode.Tag = "1";
          this.cboDisplayMode.ToolTipIcon = null;
          this.cboDisplayMode.ToolTipText = "TOOLTIP_PARA_DISPLAY_MODE";
          this.cboDisplayMode.UnitTextId = "";
          this.cboDisplayMode.VisibleLabel = true;
          this.cboDisplayMode.VisibleUnit = true;
          this.cboDisplayMode.WidthLabel = 100;
          this.cboDisplayMode.WidthUnit = 0;
          // 
          // cboLine1View
          // 
          this.cboLine1View.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
          this.cboLine1View.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
          this.cboLine1View.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          this.cboLine1View.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cboLine1View.BackColorControl = System.Drawing.SystemColors.Window;
          this.cboLine1View.CaptionLabel = "DTM_LINE1_VIEW";
          this.cboLine1View.CaptionUnit = null;
          this.cboLine1View.ComboWidth = 139;
          this.cboLine1View.CycleTimeCombo = 0;
          this.cboLine1View.DataSource = null;
          this.cboLine1View.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.cboLine1View.DropDownHeight = 106;
          this.cboLine1View.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cboLine1View.DropDownWidth = 150;
          this.cboLine1View.Editable = true;
          this.cboLine1View.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
          this.cboLine1View.FormatInfo = null;
          this.cboLine1View.FormattingEnabled = true;
          this.cboLine1View.IntegralHeight = true;
          this.cboLine1View.ItemHeight = 13;
          this.cboLine1View.LabelTextId = "DTM_LINE1_VIEW";
          this.cboLine1View.LeftCombo = 130;
          this.cboLine1View.LeftLabel = 0;
          this.cboLine1View.LeftUnit = 275;
          this.cboLine1View.Location = new System.Drawing.Point(5, 43);
          this.cboLine1View.MaxDropDownItems = 8;
          this.cboLine1View.MaxLength = 0;
          this.cboLine1View.Name = "cboLine1View";
          this.cboLine1View.ObjectNameCombo = "HT__HMI_LINE_1";
          this.cboLine1View.ObjectNameUnit = "";
          this.cboLine1View.RegisterStatusCombo = false;
          this.cboLine1View.RegisterStatusUnit = false;
          this.cboLine1View.SelectedIndex = -1;
          this.cboLine1View.SelectedItem = null;
          this.cboLine1View.SelectedValue = null;
          this.cboLine1View.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Calculated;
          this.cboLine1View.ShowIcon = true;
          this.cboLine1View.Size = new System.Drawing.Size(277, 21);
          this.cboLine1View.Sorted = false;
          this.cboLine1View.SuppressResize = true;
          this.cboLine1View.TabIndex = 8;
          this.cboLine1View.Tag = "1";
          this.cboLine1View.ToolTipIcon = null;
          this.cboLine1View.ToolTipText = "TOOLTIP_PARA_DISPLAY_LINE1VIEW";
          this.cboLine1View.UnitTextId = "";
          this.cboLine1View.VisibleLabel = true;
          this.cboLine1View.VisibleUnit = true;
          this.cboLine1View.WidthLabel = 100;
          this.cboLine1View.WidthUnit = 0;
          // 
          // Display
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.AutoScroll = true;
          this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
          this.Controls.Add(this.groupBox2);
          this.Controls.Add(this.grpDispSetting);
          this.Controls.Add(this.groupBox1);
          this.Name = "Display";
          this.Size = new System.Drawing.Size(623, 467);
          this.groupBox1.ResumeLayout(false);
          this.grpGeneral.ResumeLayout(false);
          this.grpGeneral.PerformLayout();
          this.grpDisplayScaling.ResumeLayout(false);
          this.grpDisplayScaling.PerformLayout();
          this.groupBox2.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
          this.grpDispSetting.ResumeLayout(false);
          this.ResumeLayout(false);

      }


	 }

}
