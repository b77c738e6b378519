/*
 * A WinForms user control that shows analog input output parameters in grouped, data-bound fields:
 * filter, scaling and unit, fail-safe, and limits. It keeps a few derived items in step with the
 * device data. The host must call IView.SetAppletItemManagRef before anything else, because it
 * builds objAppItems, registers the watched items and subscribes to unit index changes. Change
 * notifications arrive through IView.NotifyChanged, which dispatches by item name to small update
 * methods, moving each to the UI thread with BeginInvoke when needed. ApplyRules, run on unit
 * index changes, decides whether the custom unit text or the combo text becomes the displayed
 * unit.
 */
using DRAVEVIO.DTM500.Library;
using SYDENIX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALRANIX
{
	internal sealed class Output : UserControl, IView
	{
		/// <summary>
		/// Registered unit index item. It stays null until SetAppletItemManagRef, and while it is
		/// null ApplyRules does nothing.
		/// </summary>
		private DTGSVItem objAI1__OUT_SCALE__Units_Index;
		/// <summary>
		/// Item collection created in SetAppletItemManagRef and disposed and nulled in Dispose.
		/// Apart from the guard at the start of PutObjectValue, methods here use it without a null
		/// check.
		/// </summary>
		private DTGSVItems objAppItems = null;
        /// <summary>
        /// Supplies localized strings and the culture used for Convert.ToInt32. It is assigned in
        /// both ApplyResources and SetAppletItemManagRef, and the later call wins.
        /// </summary>
        private IAlwaysView objAlwaysView;

		/// <summary>
		/// Input data
		/// </summary>
		private int intOldOutUnit;

		private System.ComponentModel.IContainer components = null;
		#region Child Controls
		private System.Windows.Forms.GroupBox grpOutputParameter;
		private DTGLabelTextUnit txtAlarmHysteresis;
		private DTGLabelTextUnit txtLowerWarningLimit;
		private DTGLabelTextUnit txtCustomUnit;
		private System.Windows.Forms.GroupBox grpFilter;
		private DTGLabelTextUnit txtDamping;
		private DTGLblCmbUnit cboUnit;
		private System.Windows.Forms.GroupBox grpFailSafe;
		private DTGLblCmbUnit cboFailSafeType;
		private DTGLabelTextUnit txtFailSafeValue;
		private System.Windows.Forms.GroupBox grpLimits;
		private DTGLabelTextUnit txtUpperWarningLimit_Limits;
		private DTGLabelTextUnit txtUpperAlarmLimit_Limits;
		private DTGLabelTextUnit txtLowerWarningLimit_Limits;
		private DTGLabelTextUnit txtLowerAlarmLimit_Limits;
		private DTGLabelTextUnit txtAlarmHysteresis_Limits;
		#endregion

		#region Constructor
		/// <summary>
		/// [Constructor]
		/// </summary>
		internal Output()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Apply resources
		/// </summary>
		internal void ApplyResources(IAlwaysView objAlwaysView)
		{
			// When null, no text is localized, the widths below stay unchanged and the stored
			// objAlwaysView is kept.
			if(objAlwaysView != null)
			{
				//Apply resources to controls
				this.objAlwaysView = objAlwaysView;
				//LokalizeLabel
				grpFilter.Text = objAlwaysView.LoadResString(grpFilter.Text);
				grpOutputParameter.Text = objAlwaysView.LoadResString(grpOutputParameter.Text);
				grpFailSafe.Text = objAlwaysView.LoadResString(grpFailSafe.Text);
				grpLimits.Text = objAlwaysView.LoadResString(grpLimits.Text);
				//UI Dimension increased
				cboUnit.ComboWidth = 180;
                cboFailSafeType.ComboWidth = 180;
				cboUnit.DropDownWidth = 180;
			}
		}

		/// <summary>
        /// Applies the required settings when launched or refreshed 
		/// </summary>
		internal void ApplyRules()
		{
			int intTemp;
			// Short-circuit order matters: if the unit index item is null, objAppItems is never
			// touched, so calling this before SetAppletItemManagRef is harmless.
			if ((objAI1__OUT_SCALE__Units_Index != null) 
				&& (objAppItems.GetItemByName("AI1__OUT_SCALE__Units_Index_Display") != null))
			{
				//Custom unit display
				intTemp = Convert.ToInt32(objAppItems.GetItemCurrentValue(objAI1__OUT_SCALE__Units_Index.ItemName),objAlwaysView.CurrentFrameCulture);
				// Index 1995 selects the custom unit, so the custom text box is enabled and its
				// text becomes the display unit. Any other index, such as 1001, disables the box
				// and uses the combo text.
				if (intTemp == 1995)
				{
                    txtCustomUnit.Enabled = true;
                    objAppItems.PutItemValue("AI1__OUT_SCALE__Units_Index_Display", txtCustomUnit.Text);
				}
				else
				{
					txtCustomUnit.Enabled = false;
                    objAppItems.PutItemValue("AI1__OUT_SCALE__Units_Index_Display", cboUnit.Text);
				}
                // The raw unit index is copied to the primary value unit item in both branches.
                objAppItems.PutItemValue("PT__PRIMARY_VALUE_UNIT", intTemp);
			}
		}
		#endregion

		#region Implements IView
		/// <summary>
		/// Destroy, Hide and Show do no work here and always report success.
		/// </summary>
		ViewResult IView.Destroy()
		{
			return ViewResult.Success;
		}

		ViewResult IView.Hide()
		{
			return ViewResult.Success;
		}

		/// <summary>
		/// [Notify from data manager]
		/// </summary>
		/// <param name="lAppletItemHandle"></param>
		/// <param name="bShadowValue"></param>
		/// <param name="lStateInfo"></param>
		/// <param name="lUserlong"></param>
		/// <returns></returns>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			try
			{
				// A state of 0, or any state with bit 16 set, is ignored. For example, 17 (16 + 1)
				// is skipped, while 1 is processed.
				if (lStateInfo == 0)
				{
					return ViewResult.Success;
				}

				//The notification for following conditions are not required in parameterize
				if ((lStateInfo & 16) != 0)
				{
					return ViewResult.Success;
				}

				DTGSVItem objAppItem = objAppItems.GetItemByHandle(lAppletItemHandle);
				if (objAppItem == null)
				{
					return ViewResult.Success;
				}
			    // The value is read once on the notifying thread and captured by the lambdas. The
			    // deferred UI update therefore uses the value as it was at notification time.
			    object data = objAppItems.GetItemCurrentValue(objAppItem);

				switch (objAppItem.ItemName)
				{
					case "AI1__OUT_SCALE__EU_at_0":
					    // BeginInvoke only queues the update, so NotifyChanged returns Success
					    // before UpdateOutputScale0 has run.
					    if (this.InvokeRequired)
					    {
					        var invoker = new MethodInvoker(() =>
					        {
					            UpdateOutputScale0(data);
					        });
					        this.BeginInvoke(invoker);
					    }
					    else
					    {
					        UpdateOutputScale0(data);
					    }
					    break;

					case "AI1__OUT_SCALE__EU_at_100":
						if (this.InvokeRequired)
						{
							var invoker = new MethodInvoker(() =>
						    {
						        UpdateOutputScale100(data);
						    });
							this.BeginInvoke(invoker);
						}
					    else
					    {
                            this.UpdateOutputScale100(data);
					    }
						break;
                    case "AI1__OUT_UNIT_TEXT":
						if (this.InvokeRequired)
						{
							var invoker = new MethodInvoker(() =>
						    {
						        UpdateUnitForDisplay(data);
						    });
							this.BeginInvoke(invoker);
						}
					    else
					    {
                            UpdateUnitForDisplay(data);
					    }
						break;

                    case "AI1__FSAFE_TYPE":
						if (this.InvokeRequired)
						{
							// ShowHideFailSafeValue reads the current fail-safe type itself
							// instead of using the captured data.
							BeginInvoke(new MethodInvoker(ShowHideFailSafeValue));
						}
					    else
					    {
						    ShowHideFailSafeValue();
					    }
						break;

					// For any other item of type RTDXData, the value, state and shadow flag are
					// passed on through the item's own event.
					default:
						//Update RTDX values for the non timed events to the DTM
						if (objAppItem.ItemType == DTGSVItemType.RTDXData)
						{
							objAppItem.RaiseEvent(data, lStateInfo, bShadowValue);
						}
						break;
				}

				return ViewResult.Success;
			}
			catch (Exception ex)
			{
				// Exceptions thrown on this thread are logged and swallowed, and Success is still
				// returned. Work queued through BeginInvoke runs outside this try block.
				DebugTrace.LogError("Parameterize - Output", ex.Message);
				return ViewResult.Success;
			}
		}

	    private void UpdateUnitForDisplay(object data)
	    {
	        // The value must be an int array of octets. A value of any other type makes the cast
	        // throw.
	        objAppItems.PutItemValue("AI1__OUT_SCALE__Units_Index_Display", DTMHelper.ConvertOctetsToString((int[])data));
	    }

	    private void UpdateOutputScale0(object data)
	    {
	        // The lower scale endpoint is written to two further items as Float32 without a shadow
	        // value.
	        PutObjectValue("AI1__PV_SCALE_0", data, DataTypeId.Float32, false);
	        PutObjectValue("PT__SCALE_OUT_0", data, DataTypeId.Float32, false);
	    }

	    private void UpdateOutputScale100(object data)
	    {
	        PutObjectValue("AI1__PV_SCALE_1", data, DataTypeId.Float32, false);
	        PutObjectValue("PT__SCALE_OUT_100", data, DataTypeId.Float32, false);
	    }

	    /// <summary>
		/// [Set the applet item manager reference to this view]
		/// </summary>
		/// <param name="lViewHandle"></param>
		/// <param name="clsAppletItemManager"></param>
		/// <returns></returns>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			//Initialize objAppItems for further use
			objAppItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
            // The shared AlwaysView must be set before its culture is used to read the initial
            // unit index below.
            objAlwaysView = ParamCommonObjects.AlwaysView;
			// Registering these two items lets the lookups in ApplyRules succeed and its writes
			// reach the item manager.
			objAppItems.Register(DataTypeId.String, "AI1__OUT_SCALE__Units_Index_Display", false, DTGSVItemType.RTDXData);
			objAppItems.Register(DataTypeId.Int16, "PT__PRIMARY_VALUE_UNIT", false, DTGSVItemType.RTDXData);

			//Read unit value
			objAI1__OUT_SCALE__Units_Index = objAppItems.Register(DataTypeId.Int16, "AI1__OUT_SCALE__Units_Index", false, DTGSVItemType.RTDXData);
			// Stores the unit index as read at registration time, passing false for the shadow
			// argument.
			intOldOutUnit = Convert.ToInt32(objAppItems.GetItemCurrentValue(objAI1__OUT_SCALE__Units_Index.ItemName, false), objAlwaysView.CurrentFrameCulture);
			// From now on, every unit index change runs ApplyRules again.
			objAI1__OUT_SCALE__Units_Index.ValueChanged += objAI1__OUT_SCALE__Units_Index_ValueChanged;

			// The switch in NotifyChanged matches these registered names, so an item left
			// unregistered would never reach its case.
			objAppItems.Register(DataTypeId.OctetString, "AI1__OUT_UNIT_TEXT", false, DTGSVItemType.RTDXData);
            objAppItems.Register(DataTypeId.Int16, "AI1__FSAFE_TYPE", false, DTGSVItemType.RTDXData);

			objAppItems.Register(DataTypeId.Float32, "AI1__OUT_SCALE__EU_at_0", false, DTGSVItemType.RTDXData);
			objAppItems.Register(DataTypeId.Float32, "AI1__OUT_SCALE__EU_at_100", false, DTGSVItemType.RTDXData);
			return ViewResult.Success;
		}

		void objAI1__OUT_SCALE__Units_Index_ValueChanged(object sender, ValueChangedEventArgs e)
		{
			// ApplyRules changes control state, so it is posted to the UI thread when this event
			// is raised on another thread.
			if (this.InvokeRequired)
				this.BeginInvoke(new MethodInvoker(ApplyRules));
			else
				ApplyRules();
		}

		ViewResult IView.Show()
		{
			return ViewResult.Success;
		}

		#endregion

		/// <summary>
		/// Overridden Method for IView.PutValue
		/// </summary>
		/// <param name="objectName"></param>
		/// <param name="Value"></param>
		/// <returns></returns>
		private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
		{
            // The result stays Failure unless PutItemValue runs and returns something else.
            var retValue = GeneralCodes.Failure;
			try
			{
				if (!string.IsNullOrEmpty(objectName) && (objAppItems != null))
				{
					//If not registered, register this name and update this display.
					if (objAppItems.GetItemByName(objectName) == null)
					{
						// The item is registered on demand with the given type and shadow flag, so
						// callers need not register it first.
						objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.RTDXData);
					}

					retValue = objAppItems.PutItemValue(objectName, Value);
				}
                // The item is unregistered after every call, whether or not this call registered
                // it. If objAppItems is null, this line throws a NullReferenceException, which is
                // logged, and Failure is returned.
                objAppItems.UnRegister(objAppItems.GetItemByName(objectName));
			}
			catch (NullReferenceException ex)
			{
				DebugTrace.LogError("Parameterize - Display", ex.Message);
			}
			return retValue;
		}

        /// <summary>
        ///  Shows or hides fail safe value based on fail safe type
        /// </summary>
        private void ShowHideFailSafeValue()
        {
            // If the fail-safe type item is not registered, visibility is left unchanged.
            if (objAppItems.GetItemByName("AI1__FSAFE_TYPE") != null)
            {
                int intTemp = Convert.ToInt32(objAppItems.GetItemCurrentValue("AI1__FSAFE_TYPE"), objAlwaysView.CurrentFrameCulture);
                // Type 0 shows the fail-safe value field and any other value hides it. For
                // example, type 1 hides it.
                if (intTemp == 0)
                {
                    txtFailSafeValue.Visible = true;
                }
                else
                {
                    txtFailSafeValue.Visible = false;
                }
            }
        }
        
		#region Designer Code
		/// <summary>
		/// Component Dispose Method
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				// The item collection is released only on explicit disposal. It is set to null so
				// later calls can detect that it is gone.
				if (objAppItems != null)
				{
					objAppItems.Dispose();
					objAppItems = null;
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// InitiliazeComponent method
		/// </summary>
		private void InitializeComponent()
		{
			this.grpOutputParameter = new System.Windows.Forms.GroupBox();
			this.cboUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.txtAlarmHysteresis = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtLowerWarningLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtCustomUnit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpFilter = new System.Windows.Forms.GroupBox();
			this.txtDamping = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpFailSafe = new System.Windows.Forms.GroupBox();
			this.cboFailSafeType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.txtFailSafeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpLimits = new System.Windows.Forms.GroupBox();
			this.txtUpperWarningLimit_Limits = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtUpperAlarmLimit_Limits = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtLowerWarningLimit_Limits = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtLowerAlarmLimit_Limits = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtAlarmHysteresis_Limits = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpOutputParameter.SuspendLayout();
			this.grpFilter.SuspendLayout();
			this.grpFailSafe.SuspendLayout();
			this.grpLimits.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpOutputParameter
			// 
			this.grpOutputParameter.Controls.Add(this.cboUnit);
			this.grpOutputParameter.Controls.Add(this.txtAlarmHysteresis);
			this.grpOutputParameter.Controls.Add(this.txtLowerWarningLimit);
			this.grpOutputParameter.Controls.Add(this.txtCustomUnit);
			this.grpOutputParameter.Location = new System.Drawing.Point(17, 64);
			this.grpOutputParameter.Name = "grpOutputParameter";
			this.grpOutputParameter.Size = new System.Drawing.Size(572, 131);
			this.grpOutputParameter.TabIndex = 5;
			this.grpOutputParameter.TabStop = false;
			this.grpOutputParameter.Text = "DTM_SP_PV_SCALING";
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
			this.cboUnit.ComboWidth = 360;
			this.cboUnit.CycleTimeCombo = 0;
			this.cboUnit.DataSource = null;
			this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboUnit.DropDownHeight = 106;
			this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUnit.DropDownWidth = 180;
			this.cboUnit.Editable = true;
			this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboUnit.FormatInfo = null;
			this.cboUnit.FormattingEnabled = true;
			this.cboUnit.IntegralHeight = true;
			this.cboUnit.ItemHeight = 13;
			this.cboUnit.LabelTextId = "DTM_UNIT";
			this.cboUnit.LeftCombo = 250;
			this.cboUnit.LeftLabel = 0;
			this.cboUnit.LeftUnit = 616;
			this.cboUnit.Location = new System.Drawing.Point(7, 16);
			this.cboUnit.MaxDropDownItems = 8;
			this.cboUnit.MaxLength = 0;
			this.cboUnit.Name = "cboUnit";
			this.cboUnit.ObjectNameCombo = "AI1__OUT_SCALE__Units_Index";
			this.cboUnit.ObjectNameUnit = "";
			this.cboUnit.RegisterStatusCombo = false;
			this.cboUnit.RegisterStatusUnit = false;
			this.cboUnit.SelectedIndex = -1;
			this.cboUnit.SelectedItem = null;
			this.cboUnit.SelectedValue = null;
			this.cboUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.BaseUnit;
			this.cboUnit.ShowIcon = true;
			this.cboUnit.Size = new System.Drawing.Size(636, 21);
			this.cboUnit.Sorted = false;
			this.cboUnit.SuppressResize = true;
			this.cboUnit.TabIndex = 1;
			this.cboUnit.Tag = "1";
			this.cboUnit.ToolTipIcon = null;
			this.cboUnit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_UNIT";
			this.cboUnit.UnitTextId = "";
			this.cboUnit.VisibleLabel = true;
			this.cboUnit.VisibleUnit = true;
			this.cboUnit.WidthLabel = 220;
			this.cboUnit.WidthUnit = 20;
			// 
			// txtAlarmHysteresis
			// 
			this.txtAlarmHysteresis.AcceptsReturn = false;
			this.txtAlarmHysteresis.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAlarmHysteresis.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAlarmHysteresis.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtAlarmHysteresis.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtAlarmHysteresis.AutoSize = true;
			this.txtAlarmHysteresis.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtAlarmHysteresis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtAlarmHysteresis.CaptionLabel = "DTM_UPPERRANGEVALUE";
			this.txtAlarmHysteresis.CaptionUnit = "";
			this.txtAlarmHysteresis.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtAlarmHysteresis.CycleTimeText = ((short)(0));
			this.txtAlarmHysteresis.CycleTimeUnit = ((short)(0));
			this.txtAlarmHysteresis.HideSelection = true;
			this.txtAlarmHysteresis.LabelTextId = "DTM_UPPERRANGEVALUE";
			this.txtAlarmHysteresis.LeftLabel = 0;
			this.txtAlarmHysteresis.LeftText = 250;
			this.txtAlarmHysteresis.LeftUnit = 436;
			this.txtAlarmHysteresis.Lines = new string[0];
			this.txtAlarmHysteresis.Location = new System.Drawing.Point(7, 99);
			this.txtAlarmHysteresis.MaxLength = 32767;
			this.txtAlarmHysteresis.MaxLimt = "";
			this.txtAlarmHysteresis.MinLimt = "";
			this.txtAlarmHysteresis.Multiline = false;
			this.txtAlarmHysteresis.Name = "txtAlarmHysteresis";
			this.txtAlarmHysteresis.ObjectNameDispVal = "";
			this.txtAlarmHysteresis.ObjectNameText = "AI1__OUT_SCALE__EU_at_100";
			this.txtAlarmHysteresis.ObjectNameUnit = "AI1__OUT_SCALE__Units_Index_Display";
			this.txtAlarmHysteresis.PasswordChar = '\0';
			this.txtAlarmHysteresis.ReadOnly = false;
			this.txtAlarmHysteresis.RegisterStatusText = false;
			this.txtAlarmHysteresis.RegisterStatusUnit = false;
			this.txtAlarmHysteresis.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtAlarmHysteresis.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Variable;
			this.txtAlarmHysteresis.SetPrecision = 4;
			this.txtAlarmHysteresis.ShowIcon = true;
			this.txtAlarmHysteresis.Size = new System.Drawing.Size(557, 20);
			this.txtAlarmHysteresis.SuppressResize = true;
			this.txtAlarmHysteresis.TabIndex = 4;
			this.txtAlarmHysteresis.Tag = "1";
			this.txtAlarmHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAlarmHysteresis.TextWidth = 180;
			this.txtAlarmHysteresis.ToolTipIcon = null;
			this.txtAlarmHysteresis.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_URV";
			this.txtAlarmHysteresis.UnitTextId = "";
			this.txtAlarmHysteresis.UseSystemPasswordChar = false;
			this.txtAlarmHysteresis.VisibleLabel = true;
			this.txtAlarmHysteresis.VisibleUnit = true;
			this.txtAlarmHysteresis.WidthLabel = 220;
			this.txtAlarmHysteresis.WidthUnit = 120;
			this.txtAlarmHysteresis.WordWrap = true;
			// 
			// txtLowerWarningLimit
			// 
			this.txtLowerWarningLimit.AcceptsReturn = false;
			this.txtLowerWarningLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerWarningLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerWarningLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtLowerWarningLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtLowerWarningLimit.AutoSize = true;
			this.txtLowerWarningLimit.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtLowerWarningLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtLowerWarningLimit.CaptionLabel = "DTM_LOWERRANGEVALUE";
			this.txtLowerWarningLimit.CaptionUnit = "";
			this.txtLowerWarningLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLowerWarningLimit.CycleTimeText = ((short)(0));
			this.txtLowerWarningLimit.CycleTimeUnit = ((short)(0));
			this.txtLowerWarningLimit.HideSelection = true;
			this.txtLowerWarningLimit.LabelTextId = "DTM_LOWERRANGEVALUE";
			this.txtLowerWarningLimit.LeftLabel = 0;
			this.txtLowerWarningLimit.LeftText = 250;
			this.txtLowerWarningLimit.LeftUnit = 436;
			this.txtLowerWarningLimit.Lines = new string[0];
			this.txtLowerWarningLimit.Location = new System.Drawing.Point(7, 71);
			this.txtLowerWarningLimit.MaxLength = 32767;
			this.txtLowerWarningLimit.MaxLimt = "";
			this.txtLowerWarningLimit.MinLimt = "";
			this.txtLowerWarningLimit.Multiline = false;
			this.txtLowerWarningLimit.Name = "txtLowerWarningLimit";
			this.txtLowerWarningLimit.ObjectNameDispVal = "";
			this.txtLowerWarningLimit.ObjectNameText = "AI1__OUT_SCALE__EU_at_0";
			this.txtLowerWarningLimit.ObjectNameUnit = "AI1__OUT_SCALE__Units_Index_Display";
			this.txtLowerWarningLimit.PasswordChar = '\0';
			this.txtLowerWarningLimit.ReadOnly = false;
			this.txtLowerWarningLimit.RegisterStatusText = false;
			this.txtLowerWarningLimit.RegisterStatusUnit = false;
			this.txtLowerWarningLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLowerWarningLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Variable;
			this.txtLowerWarningLimit.SetPrecision = 4;
			this.txtLowerWarningLimit.ShowIcon = true;
			this.txtLowerWarningLimit.Size = new System.Drawing.Size(557, 20);
			this.txtLowerWarningLimit.SuppressResize = true;
			this.txtLowerWarningLimit.TabIndex = 3;
			this.txtLowerWarningLimit.Tag = "1";
			this.txtLowerWarningLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLowerWarningLimit.TextWidth = 180;
			this.txtLowerWarningLimit.ToolTipIcon = null;
			this.txtLowerWarningLimit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_LRV";
			this.txtLowerWarningLimit.UnitTextId = "";
			this.txtLowerWarningLimit.UseSystemPasswordChar = false;
			this.txtLowerWarningLimit.VisibleLabel = true;
			this.txtLowerWarningLimit.VisibleUnit = true;
			this.txtLowerWarningLimit.WidthLabel = 220;
			this.txtLowerWarningLimit.WidthUnit = 120;
			this.txtLowerWarningLimit.WordWrap = true;
			// 
			// txtCustomUnit
			// 
			this.txtCustomUnit.AcceptsReturn = true;
			this.txtCustomUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.txtCustomUnit.LeftText = 250;
			this.txtCustomUnit.LeftUnit = 436;
			this.txtCustomUnit.Lines = new string[0];
			this.txtCustomUnit.Location = new System.Drawing.Point(7, 44);
			this.txtCustomUnit.MaxLength = 32767;
			this.txtCustomUnit.MaxLimt = "";
			this.txtCustomUnit.MinLimt = "";
			this.txtCustomUnit.Multiline = false;
			this.txtCustomUnit.Name = "txtCustomUnit";
			this.txtCustomUnit.ObjectNameDispVal = "";
			this.txtCustomUnit.ObjectNameText = "AI1__OUT_UNIT_TEXT";
			this.txtCustomUnit.ObjectNameUnit = "";
			this.txtCustomUnit.PasswordChar = '\0';
			this.txtCustomUnit.ReadOnly = false;
			this.txtCustomUnit.RegisterStatusText = false;
			this.txtCustomUnit.RegisterStatusUnit = false;
			this.txtCustomUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtCustomUnit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Variable;
			this.txtCustomUnit.SetPrecision = 0;
			this.txtCustomUnit.ShowIcon = true;
			this.txtCustomUnit.Size = new System.Drawing.Size(498, 20);
			this.txtCustomUnit.SuppressResize = true;
			this.txtCustomUnit.TabIndex = 2;
			this.txtCustomUnit.Tag = "1";
			this.txtCustomUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtCustomUnit.TextWidth = 180;
			this.txtCustomUnit.ToolTipIcon = null;
			this.txtCustomUnit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_CUSTOMUNIT";
			this.txtCustomUnit.UnitTextId = "";
			this.txtCustomUnit.UseSystemPasswordChar = false;
			this.txtCustomUnit.VisibleLabel = true;
			this.txtCustomUnit.VisibleUnit = true;
			this.txtCustomUnit.WidthLabel = 220;
			this.txtCustomUnit.WidthUnit = 60;
			this.txtCustomUnit.WordWrap = true;
			// 
			// grpFilter
			// 
			this.grpFilter.Controls.Add(this.txtDamping);
			this.grpFilter.Location = new System.Drawing.Point(17, 12);
			this.grpFilter.Name = "grpFilter";
			this.grpFilter.Size = new System.Drawing.Size(572, 49);
			this.grpFilter.TabIndex = 3;
			this.grpFilter.TabStop = false;
			this.grpFilter.Text = "DTM_FILTER";
			// 
			// txtDamping
			// 
			this.txtDamping.AcceptsReturn = false;
			this.txtDamping.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDamping.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDamping.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtDamping.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtDamping.AutoSize = true;
			this.txtDamping.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtDamping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDamping.CaptionLabel = "DTM_DAMPINGRANGE";
			this.txtDamping.CaptionUnit = "";
			this.txtDamping.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtDamping.CycleTimeText = ((short)(0));
			this.txtDamping.CycleTimeUnit = ((short)(0));
			this.txtDamping.HideSelection = true;
			this.txtDamping.LabelTextId = "DTM_DAMPINGRANGE";
			this.txtDamping.LeftLabel = 0;
			this.txtDamping.LeftText = 250;
			this.txtDamping.LeftUnit = 436;
			this.txtDamping.Lines = new string[0];
			this.txtDamping.Location = new System.Drawing.Point(7, 16);
			this.txtDamping.MaxLength = 32767;
			this.txtDamping.MaxLimt = "";
			this.txtDamping.MinLimt = "";
			this.txtDamping.Multiline = false;
			this.txtDamping.Name = "txtDamping";
			this.txtDamping.ObjectNameDispVal = "";
			this.txtDamping.ObjectNameText = "AI1__PV_FTIME";
			this.txtDamping.ObjectNameUnit = "";
			this.txtDamping.PasswordChar = '\0';
			this.txtDamping.ReadOnly = false;
			this.txtDamping.RegisterStatusText = false;
			this.txtDamping.RegisterStatusUnit = false;
			this.txtDamping.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtDamping.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Variable;
			this.txtDamping.SetPrecision = 0;
			this.txtDamping.ShowIcon = true;
			this.txtDamping.Size = new System.Drawing.Size(498, 20);
			this.txtDamping.SuppressResize = true;
			this.txtDamping.TabIndex = 0;
			this.txtDamping.Tag = "1";
			this.txtDamping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDamping.TextWidth = 180;
			this.txtDamping.ToolTipIcon = null;
			this.txtDamping.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_DAMPING";
			this.txtDamping.UnitTextId = "ENM_SECOND";
			this.txtDamping.UseSystemPasswordChar = false;
			this.txtDamping.VisibleLabel = true;
			this.txtDamping.VisibleUnit = true;
			this.txtDamping.WidthLabel = 220;
			this.txtDamping.WidthUnit = 60;
			this.txtDamping.WordWrap = true;
			// 
			// grpFailSafe
			// 
			this.grpFailSafe.Controls.Add(this.cboFailSafeType);
			this.grpFailSafe.Controls.Add(this.txtFailSafeValue);
			this.grpFailSafe.Location = new System.Drawing.Point(17, 199);
			this.grpFailSafe.Name = "grpFailSafe";
			this.grpFailSafe.Size = new System.Drawing.Size(572, 76);
			this.grpFailSafe.TabIndex = 11;
			this.grpFailSafe.TabStop = false;
			this.grpFailSafe.Tag = "";
			this.grpFailSafe.Text = "DTM_FAILSAFE";
			// 
			// cboFailSafeType
			// 
			this.cboFailSafeType.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.cboFailSafeType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboFailSafeType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboFailSafeType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboFailSafeType.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboFailSafeType.CaptionLabel = "DTM_FAILSAFETYPE";
			this.cboFailSafeType.CaptionUnit = null;
			this.cboFailSafeType.ComboWidth = 450;
			this.cboFailSafeType.CycleTimeCombo = 0;
			this.cboFailSafeType.DataSource = null;
			this.cboFailSafeType.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboFailSafeType.DropDownHeight = 106;
			this.cboFailSafeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFailSafeType.DropDownWidth = 180;
			this.cboFailSafeType.Editable = true;
			this.cboFailSafeType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboFailSafeType.FormatInfo = null;
			this.cboFailSafeType.FormattingEnabled = true;
			this.cboFailSafeType.IntegralHeight = true;
			this.cboFailSafeType.ItemHeight = 13;
			this.cboFailSafeType.LabelTextId = "DTM_FAILSAFETYPE";
			this.cboFailSafeType.LeftCombo = 250;
			this.cboFailSafeType.LeftLabel = 0;
			this.cboFailSafeType.LeftUnit = 706;
			this.cboFailSafeType.Location = new System.Drawing.Point(7, 17);
			this.cboFailSafeType.MaxDropDownItems = 8;
			this.cboFailSafeType.MaxLength = 0;
			this.cboFailSafeType.Name = "cboFailSafeType";
			this.cboFailSafeType.ObjectNameCombo = "AI1__FSAFE_TYPE";
			this.cboFailSafeType.ObjectNameUnit = "";
			this.cboFailSafeType.RegisterStatusCombo = false;
			this.cboFailSafeType.RegisterStatusUnit = false;
			this.cboFailSafeType.SelectedIndex = -1;
			this.cboFailSafeType.SelectedItem = null;
			this.cboFailSafeType.SelectedValue = null;
			this.cboFailSafeType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.BaseUnit;
			this.cboFailSafeType.ShowIcon = true;
			this.cboFailSafeType.Size = new System.Drawing.Size(786, 21);
			this.cboFailSafeType.Sorted = false;
			this.cboFailSafeType.SuppressResize = true;
			this.cboFailSafeType.TabIndex = 5;
			this.cboFailSafeType.Tag = "1";
			this.cboFailSafeType.ToolTipIcon = null;
			this.cboFailSafeType.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_FAILSAFE_TYPE";
			this.cboFailSafeType.UnitTextId = "";
			this.cboFailSafeType.VisibleLabel = true;
			this.cboFailSafeType.VisibleUnit = true;
			this.cboFailSafeType.WidthLabel = 220;
			this.cboFailSafeType.WidthUnit = 80;
			// 
			// txtFailSafeValue
			// 
			this.txtFailSafeValue.AcceptsReturn = false;
			this.txtFailSafeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtFailSafeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtFailSafeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtFailSafeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtFailSafeValue.AutoSize = true;
			this.txtFailSafeValue.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtFailSafeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtFailSafeValue.CaptionLabel = "PAR_FAIL_SAFE_VAL";
			this.txtFailSafeValue.CaptionUnit = "";
			this.txtFailSafeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtFailSafeValue.CycleTimeText = ((short)(0));
			this.txtFailSafeValue.CycleTimeUnit = ((short)(0));
			this.txtFailSafeValue.HideSelection = true;
			this.txtFailSafeValue.LabelTextId = "PAR_FAIL_SAFE_VAL";
			this.txtFailSafeValue.LeftLabel = 0;
			this.txtFailSafeValue.LeftText = 250;
			this.txtFailSafeValue.LeftUnit = 436;
			this.txtFailSafeValue.Lines = new string[0];
			this.txtFailSafeValue.Location = new System.Drawing.Point(7, 46);
			this.txtFailSafeValue.MaxLength = 32767;
			this.txtFailSafeValue.MaxLimt = "";
			this.txtFailSafeValue.MinLimt = "";
			this.txtFailSafeValue.Multiline = false;
			this.txtFailSafeValue.Name = "txtFailSafeValue";
			this.txtFailSafeValue.ObjectNameDispVal = "";
			this.txtFailSafeValue.ObjectNameText = "AI1__FSAFE_VALUE";
			this.txtFailSafeValue.ObjectNameUnit = "AI1__OUT_SCALE__Units_Index_Display";
			this.txtFailSafeValue.PasswordChar = '\0';
			this.txtFailSafeValue.ReadOnly = false;
			this.txtFailSafeValue.RegisterStatusText = false;
			this.txtFailSafeValue.RegisterStatusUnit = false;
			this.txtFailSafeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtFailSafeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Variable;
			this.txtFailSafeValue.SetPrecision = 3;
			this.txtFailSafeValue.ShowIcon = true;
			this.txtFailSafeValue.Size = new System.Drawing.Size(557, 20);
			this.txtFailSafeValue.SuppressResize = true;
			this.txtFailSafeValue.TabIndex = 6;
			this.txtFailSafeValue.Tag = "1";
			this.txtFailSafeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFailSafeValue.TextWidth = 180;
			this.txtFailSafeValue.ToolTipIcon = null;
			this.txtFailSafeValue.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_FAILSAFE_VAL";
			this.txtFailSafeValue.UnitTextId = "";
			this.txtFailSafeValue.UseSystemPasswordChar = false;
			this.txtFailSafeValue.VisibleLabel = true;
			this.txtFailSafeValue.VisibleUnit = true;
			this.txtFailSafeValue.WidthLabel = 220;
			this.txtFailSafeValue.WidthUnit = 120;
			this.txtFailSafeValue.WordWrap = true;
			// 
			// grpLimits
			// 
			this.grpLimits.Controls.Add(this.txtUpperWarningLimit_Limits);
			this.grpLimits.Controls.Add(this.txtUpperAlarmLimit_Limits);
			this.grpLimits.Controls.Add(this.txtLowerWarningLimit_Limits);
			this.grpLimits.Controls.Add(this.txtLowerAlarmLimit_Limits);
			this.grpLimits.Controls.Add(this.txtAlarmHysteresis_Limits);
			this.grpLimits.Location = new System.Drawing.Point(17, 278);
			this.grpLimits.Name = "grpLimits";
			this.grpLimits.Size = new System.Drawing.Size(572, 154);
			this.grpLimits.TabIndex = 10;
			this.grpLimits.TabStop = false;
			this.grpLimits.Text = "DTM_LIMITS";
			// 
			// txtUpperWarningLimit_Limits
			// 
			this.txtUpperWarningLimit_Limits.AcceptsReturn = false;
			this.txtUpperWarningLimit_Limits.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUpperWarningLimit_Limits.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUpperWarningLimit_Limits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtUpperWarningLimit_Limits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtUpperWarningLimit_Limits.AutoSize = true;
			this.txtUpperWarningLimit_Limits.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtUpperWarningLimit_Limits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtUpperWarningLimit_Limits.CaptionLabel = "PAR_UPR_WRNG_LIM";
			this.txtUpperWarningLimit_Limits.CaptionUnit = "";
			this.txtUpperWarningLimit_Limits.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtUpperWarningLimit_Limits.CycleTimeText = ((short)(0));
			this.txtUpperWarningLimit_Limits.CycleTimeUnit = ((short)(0));
			this.txtUpperWarningLimit_Limits.HideSelection = true;
			this.txtUpperWarningLimit_Limits.LabelTextId = "PAR_UPR_WRNG_LIM";
			this.txtUpperWarningLimit_Limits.LeftLabel = 0;
			this.txtUpperWarningLimit_Limits.LeftText = 250;
			this.txtUpperWarningLimit_Limits.LeftUnit = 436;
			this.txtUpperWarningLimit_Limits.Lines = new string[0];
			this.txtUpperWarningLimit_Limits.Location = new System.Drawing.Point(6, 126);
			this.txtUpperWarningLimit_Limits.MaxLength = 32767;
			this.txtUpperWarningLimit_Limits.MaxLimt = "";
			this.txtUpperWarningLimit_Limits.MinLimt = "";
			this.txtUpperWarningLimit_Limits.Multiline = false;
			this.txtUpperWarningLimit_Limits.Name = "txtUpperWarningLimit_Limits";
			this.txtUpperWarningLimit_Limits.ObjectNameDispVal = "";
			this.txtUpperWarningLimit_Limits.ObjectNameText = "AI1__HI_LIM";
			this.txtUpperWarningLimit_Limits.ObjectNameUnit = "AI1__OUT_SCALE__Units_Index_Display";
			this.txtUpperWarningLimit_Limits.PasswordChar = '\0';
			this.txtUpperWarningLimit_Limits.ReadOnly = false;
			this.txtUpperWarningLimit_Limits.RegisterStatusText = false;
			this.txtUpperWarningLimit_Limits.RegisterStatusUnit = false;
			this.txtUpperWarningLimit_Limits.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtUpperWarningLimit_Limits.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Variable;
			this.txtUpperWarningLimit_Limits.SetPrecision = 4;
			this.txtUpperWarningLimit_Limits.ShowIcon = true;
			this.txtUpperWarningLimit_Limits.Size = new System.Drawing.Size(557, 20);
			this.txtUpperWarningLimit_Limits.SuppressResize = true;
			this.txtUpperWarningLimit_Limits.TabIndex = 2;
			this.txtUpperWarningLimit_Limits.Tag = "1";
			this.txtUpperWarningLimit_Limits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUpperWarningLimit_Limits.TextWidth = 180;
			this.txtUpperWarningLimit_Limits.ToolTipIcon = null;
			this.txtUpperWarningLimit_Limits.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_ALRM_LO_LIM";
			this.txtUpperWarningLimit_Limits.UnitTextId = "";
			this.txtUpperWarningLimit_Limits.UseSystemPasswordChar = false;
			this.txtUpperWarningLimit_Limits.VisibleLabel = true;
			this.txtUpperWarningLimit_Limits.VisibleUnit = true;
			this.txtUpperWarningLimit_Limits.WidthLabel = 220;
			this.txtUpperWarningLimit_Limits.WidthUnit = 120;
			this.txtUpperWarningLimit_Limits.WordWrap = true;
			// 
			// txtUpperAlarmLimit_Limits
			// 
			this.txtUpperAlarmLimit_Limits.AcceptsReturn = false;
			this.txtUpperAlarmLimit_Limits.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUpperAlarmLimit_Limits.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUpperAlarmLimit_Limits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtUpperAlarmLimit_Limits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtUpperAlarmLimit_Limits.AutoSize = true;
			this.txtUpperAlarmLimit_Limits.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtUpperAlarmLimit_Limits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtUpperAlarmLimit_Limits.CaptionLabel = "PAR_UPR_ALRM_LIM";
			this.txtUpperAlarmLimit_Limits.CaptionUnit = "";
			this.txtUpperAlarmLimit_Limits.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtUpperAlarmLimit_Limits.CycleTimeText = ((short)(0));
			this.txtUpperAlarmLimit_Limits.CycleTimeUnit = ((short)(0));
			this.txtUpperAlarmLimit_Limits.HideSelection = true;
			this.txtUpperAlarmLimit_Limits.LabelTextId = "PAR_UPR_ALRM_LIM";
			this.txtUpperAlarmLimit_Limits.LeftLabel = 0;
			this.txtUpperAlarmLimit_Limits.LeftText = 250;
			this.txtUpperAlarmLimit_Limits.LeftUnit = 436;
			this.txtUpperAlarmLimit_Limits.Lines = new string[0];
			this.txtUpperAlarmLimit_Limits.Location = new System.Drawing.Point(6, 98);
			this.txtUpperAlarmLimit_Limits.MaxLength = 32767;
			this.txtUpperAlarmLimit_Limits.MaxLimt = "";
			this.txtUpperAlarmLimit_Limits.MinLimt = "";
			this.txtUpperAlarmLimit_Limits.Multiline = false;
			this.txtUpperAlarmLimit_Limits.Name = "txtUpperAlarmLimit_Limits";
			this.txtUpperAlarmLimit_Limits.ObjectNameDispVal = "";
			this.txtUpperAlarmLimit_Limits.ObjectNameText = "AI1__HI_HI_LIM";
			this.txtUpperAlarmLimit_Limits.ObjectNameUnit = "AI1__OUT_SCALE__Units_Index_Display";
			this.txtUpperAlarmLimit_Limits.PasswordChar = '\0';
			this.txtUpperAlarmLimit_Limits.ReadOnly = false;
			this.txtUpperAlarmLimit_Limits.RegisterStatusText = false;
			this.txtUpperAlarmLimit_Limits.RegisterStatusUnit = false;
			this.txtUpperAlarmLimit_Limits.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtUpperAlarmLimit_Limits.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Variable;
			this.txtUpperAlarmLimit_Limits.SetPrecision = 4;
			this.txtUpperAlarmLimit_Limits.ShowIcon = true;
			this.txtUpperAlarmLimit_Limits.Size = new System.Drawing.Size(557, 20);
			this.txtUpperAlarmLimit_Limits.SuppressResize = true;
			this.txtUpperAlarmLimit_Limits.TabIndex = 2;
			this.txtUpperAlarmLimit_Limits.Tag = "1";
			this.txtUpperAlarmLimit_Limits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUpperAlarmLimit_Limits.TextWidth = 180;
			this.txtUpperAlarmLimit_Limits.ToolTipIcon = null;
			this.txtUpperAlarmLimit_Limits.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_ALRM_LO_LIM";
			this.txtUpperAlarmLimit_Limits.UnitTextId = "";
			this.txtUpperAlarmLimit_Limits.UseSystemPasswordChar = false;
			this.txtUpperAlarmLimit_Limits.VisibleLabel = true;
			this.txtUpperAlarmLimit_Limits.VisibleUnit = true;
			this.txtUpperAlarmLimit_Limits.WidthLabel = 220;
			this.txtUpperAlarmLimit_Limits.WidthUnit = 120;
			this.txtUpperAlarmLimit_Limits.WordWrap = true;
			// 
			// txtLowerWarningLimit_Limits
			// 
			this.txtLowerWarningLimit_Limits.AcceptsReturn = false;
			this.txtLowerWarningLimit_Limits.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerWarningLimit_Limits.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerWarningLimit_Limits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtLowerWarningLimit_Limits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtLowerWarningLimit_Limits.AutoSize = true;
			this.txtLowerWarningLimit_Limits.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtLowerWarningLimit_Limits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtLowerWarningLimit_Limits.CaptionLabel = "PAR_LWR_WRNG_LIM";
			this.txtLowerWarningLimit_Limits.CaptionUnit = "";
			this.txtLowerWarningLimit_Limits.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLowerWarningLimit_Limits.CycleTimeText = ((short)(0));
			this.txtLowerWarningLimit_Limits.CycleTimeUnit = ((short)(0));
			this.txtLowerWarningLimit_Limits.HideSelection = true;
			this.txtLowerWarningLimit_Limits.LabelTextId = "PAR_LWR_WRNG_LIM";
			this.txtLowerWarningLimit_Limits.LeftLabel = 0;
			this.txtLowerWarningLimit_Limits.LeftText = 250;
			this.txtLowerWarningLimit_Limits.LeftUnit = 436;
			this.txtLowerWarningLimit_Limits.Lines = new string[0];
			this.txtLowerWarningLimit_Limits.Location = new System.Drawing.Point(6, 72);
			this.txtLowerWarningLimit_Limits.MaxLength = 32767;
			this.txtLowerWarningLimit_Limits.MaxLimt = "";
			this.txtLowerWarningLimit_Limits.MinLimt = "";
			this.txtLowerWarningLimit_Limits.Multiline = false;
			this.txtLowerWarningLimit_Limits.Name = "txtLowerWarningLimit_Limits";
			this.txtLowerWarningLimit_Limits.ObjectNameDispVal = "";
			this.txtLowerWarningLimit_Limits.ObjectNameText = "AI1__LO_LIM";
			this.txtLowerWarningLimit_Limits.ObjectNameUnit = "AI1__OUT_SCALE__Units_Index_Display";
			this.txtLowerWarningLimit_Limits.PasswordChar = '\0';
			this.txtLowerWarningLimit_Limits.ReadOnly = false;
			this.txtLowerWarningLimit_Limits.RegisterStatusText = false;
			this.txtLowerWarningLimit_Limits.RegisterStatusUnit = false;
			this.txtLowerWarningLimit_Limits.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLowerWarningLimit_Limits.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Variable;
			this.txtLowerWarningLimit_Limits.SetPrecision = 4;
			this.txtLowerWarningLimit_Limits.ShowIcon = true;
			this.txtLowerWarningLimit_Limits.Size = new System.Drawing.Size(557, 20);
			this.txtLowerWarningLimit_Limits.SuppressResize = true;
			this.txtLowerWarningLimit_Limits.TabIndex = 9;
			this.txtLowerWarningLimit_Limits.Tag = "1";
			this.txtLowerWarningLimit_Limits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLowerWarningLimit_Limits.TextWidth = 180;
			this.txtLowerWarningLimit_Limits.ToolTipIcon = null;
			this.txtLowerWarningLimit_Limits.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_ALRM_LO_LIM";
			this.txtLowerWarningLimit_Limits.UnitTextId = "";
			this.txtLowerWarningLimit_Limits.UseSystemPasswordChar = false;
			this.txtLowerWarningLimit_Limits.VisibleLabel = true;
			this.txtLowerWarningLimit_Limits.VisibleUnit = true;
			this.txtLowerWarningLimit_Limits.WidthLabel = 220;
			this.txtLowerWarningLimit_Limits.WidthUnit = 120;
			this.txtLowerWarningLimit_Limits.WordWrap = true;
			// 
			// txtLowerAlarmLimit_Limits
			// 
			this.txtLowerAlarmLimit_Limits.AcceptsReturn = false;
			this.txtLowerAlarmLimit_Limits.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerAlarmLimit_Limits.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerAlarmLimit_Limits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtLowerAlarmLimit_Limits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtLowerAlarmLimit_Limits.AutoSize = true;
			this.txtLowerAlarmLimit_Limits.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtLowerAlarmLimit_Limits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtLowerAlarmLimit_Limits.CaptionLabel = "PAR_LWR_ALRM_LIM";
			this.txtLowerAlarmLimit_Limits.CaptionUnit = "";
			this.txtLowerAlarmLimit_Limits.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLowerAlarmLimit_Limits.CycleTimeText = ((short)(0));
			this.txtLowerAlarmLimit_Limits.CycleTimeUnit = ((short)(0));
			this.txtLowerAlarmLimit_Limits.HideSelection = true;
			this.txtLowerAlarmLimit_Limits.LabelTextId = "PAR_LWR_ALRM_LIM";
			this.txtLowerAlarmLimit_Limits.LeftLabel = 0;
			this.txtLowerAlarmLimit_Limits.LeftText = 250;
			this.txtLowerAlarmLimit_Limits.LeftUnit = 436;
			this.txtLowerAlarmLimit_Limits.Lines = new string[0];
			this.txtLowerAlarmLimit_Limits.Location = new System.Drawing.Point(6, 44);
			this.txtLowerAlarmLimit_Limits.MaxLength = 32767;
			this.txtLowerAlarmLimit_Limits.MaxLimt = "";
			this.txtLowerAlarmLimit_Limits.MinLimt = "";
			this.txtLowerAlarmLimit_Limits.Multiline = false;
			this.txtLowerAlarmLimit_Limits.Name = "txtLowerAlarmLimit_Limits";
			this.txtLowerAlarmLimit_Limits.ObjectNameDispVal = "";
			this.txtLowerAlarmLimit_Limits.ObjectNameText = "AI1__LO_LO_LIM";
			this.txtLowerAlarmLimit_Limits.ObjectNameUnit = "AI1__OUT_SCALE__Units_Index_Display";
			this.txtLowerAlarmLimit_Limits.PasswordChar = '\0';
			this.txtLowerAlarmLimit_Limits.ReadOnly = false;
			this.txtLowerAlarmLimit_Limits.RegisterStatusText = false;
			this.txtLowerAlarmLimit_Limits.RegisterStatusUnit = false;
			this.txtLowerAlarmLimit_Limits.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLowerAlarmLimit_Limits.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Variable;
			this.txtLowerAlarmLimit_Limits.SetPrecision = 4;
			this.txtLowerAlarmLimit_Limits.ShowIcon = true;
			this.txtLowerAlarmLimit_Limits.Size = new System.Drawing.Size(557, 20);
			this.txtLowerAlarmLimit_Limits.SuppressResize = true;
			this.txtLowerAlarmLimit_Limits.TabIndex = 8;
			this.txtLowerAlarmLimit_Limits.Tag = "1";
			this.txtLowerAlarmLimit_Limits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLowerAlarmLimit_Limits.TextWidth = 180;
			this.txtLowerAlarmLimit_Limits.ToolTipIcon = null;
			this.txtLowerAlarmLimit_Limits.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_ALRM_LO_LIM";
			this.txtLowerAlarmLimit_Limits.UnitTextId = "";
			this.txtLowerAlarmLimit_Limits.UseSystemPasswordChar = false;
			this.txtLowerAlarmLimit_Limits.VisibleLabel = true;
			this.txtLowerAlarmLimit_Limits.VisibleUnit = true;
			this.txtLowerAlarmLimit_Limits.WidthLabel = 220;
			this.txtLowerAlarmLimit_Limits.WidthUnit = 120;
			this.txtLowerAlarmLimit_Limits.WordWrap = true;
			// 
			// txtAlarmHysteresis_Limits
			// 
			this.txtAlarmHysteresis_Limits.AcceptsReturn = false;
			this.txtAlarmHysteresis_Limits.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAlarmHysteresis_Limits.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAlarmHysteresis_Limits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtAlarmHysteresis_Limits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtAlarmHysteresis_Limits.AutoSize = true;
			this.txtAlarmHysteresis_Limits.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtAlarmHysteresis_Limits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtAlarmHysteresis_Limits.CaptionLabel = "PAR_ALARM_HYSTRSIS";
			this.txtAlarmHysteresis_Limits.CaptionUnit = "";
			this.txtAlarmHysteresis_Limits.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtAlarmHysteresis_Limits.CycleTimeText = ((short)(0));
			this.txtAlarmHysteresis_Limits.CycleTimeUnit = ((short)(0));
			this.txtAlarmHysteresis_Limits.HideSelection = true;
			this.txtAlarmHysteresis_Limits.LabelTextId = "PAR_ALARM_HYSTRSIS";
			this.txtAlarmHysteresis_Limits.LeftLabel = 0;
			this.txtAlarmHysteresis_Limits.LeftText = 250;
			this.txtAlarmHysteresis_Limits.LeftUnit = 436;
			this.txtAlarmHysteresis_Limits.Lines = new string[0];
			this.txtAlarmHysteresis_Limits.Location = new System.Drawing.Point(6, 17);
			this.txtAlarmHysteresis_Limits.MaxLength = 32767;
			this.txtAlarmHysteresis_Limits.MaxLimt = "";
			this.txtAlarmHysteresis_Limits.MinLimt = "";
			this.txtAlarmHysteresis_Limits.Multiline = false;
			this.txtAlarmHysteresis_Limits.Name = "txtAlarmHysteresis_Limits";
			this.txtAlarmHysteresis_Limits.ObjectNameDispVal = "";
			this.txtAlarmHysteresis_Limits.ObjectNameText = "AI1__ALARM_HYS";
			this.txtAlarmHysteresis_Limits.ObjectNameUnit = "%";
			this.txtAlarmHysteresis_Limits.PasswordChar = '\0';
			this.txtAlarmHysteresis_Limits.ReadOnly = false;
			this.txtAlarmHysteresis_Limits.RegisterStatusText = false;
			this.txtAlarmHysteresis_Limits.RegisterStatusUnit = false;
			this.txtAlarmHysteresis_Limits.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtAlarmHysteresis_Limits.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Variable;
			this.txtAlarmHysteresis_Limits.SetPrecision = 3;
			this.txtAlarmHysteresis_Limits.ShowIcon = true;
			this.txtAlarmHysteresis_Limits.Size = new System.Drawing.Size(498, 20);
			this.txtAlarmHysteresis_Limits.SuppressResize = true;
			this.txtAlarmHysteresis_Limits.TabIndex = 7;
			this.txtAlarmHysteresis_Limits.Tag = "1";
			this.txtAlarmHysteresis_Limits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAlarmHysteresis_Limits.TextWidth = 180;
			this.txtAlarmHysteresis_Limits.ToolTipIcon = null;
			this.txtAlarmHysteresis_Limits.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_ALRM_HYSTRIS";
			this.txtAlarmHysteresis_Limits.UnitTextId = "";
			this.txtAlarmHysteresis_Limits.UseSystemPasswordChar = false;
			this.txtAlarmHysteresis_Limits.VisibleLabel = true;
			this.txtAlarmHysteresis_Limits.VisibleUnit = true;
			this.txtAlarmHysteresis_Limits.WidthLabel = 220;
			this.txtAlarmHysteresis_Limits.WidthUnit = 60;
			this.txtAlarmHysteresis_Limits.WordWrap = true;
			// 
			// Output
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Controls.Add(this.grpFailSafe);
			this.Controls.Add(this.grpLimits);
			this.Controls.Add(this.grpOutputParameter);
			this.Controls.Add(this.grpFilter);
			this.Name = "Output";
			this.Size = new System.Drawing.Size(608, 438);
			this.grpOutputParameter.ResumeLayout(false);
			this.grpOutputParameter.PerformLayout();
			this.grpFilter.ResumeLayout(false);
			this.grpFilter.PerformLayout();
			this.grpFailSafe.ResumeLayout(false);
			this.grpFailSafe.PerformLayout();
			this.grpLimits.ResumeLayout(false);
			this.grpLimits.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
