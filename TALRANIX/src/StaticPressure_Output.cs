namespace TALRANIX
{
	#region Using Directives
	using System;
	using System.Windows.Forms;
	using DRAVEVIO.DTM500.Library;
	using SYDENIX;

	#endregion Using Directives
	internal sealed partial class StaticPressure_Output : UserControl, IView
	{
		#region Private Variables/Constants

		private DTGSVItem objAI2__OUT_SCALE__Units_Index;

		private DTGSVItems objAppItems;
		private IAlwaysView objAlwaysView;

		#endregion Private Variables/Constants

		#region Public Methods
		internal StaticPressure_Output()
		{
			InitializeComponent();
		}

		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// To Cleanup the Parameter View loaded
		/// </summary>
		/// <param name="disposing">any managed resource to be relinquished here</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				if (objAppItems != null)
				{
					objAppItems.Dispose();
					objAppItems = null;
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Apply all UI-related business rules here.
		/// </summary>
		internal void ApplyRules()
		{
			if (objAI2__OUT_SCALE__Units_Index != null)
			{
				int outputValueIndex = Convert.ToInt32(objAppItems.GetItemCurrentValue(objAI2__OUT_SCALE__Units_Index.ItemName), objAlwaysView.CurrentFrameCulture);

				if (outputValueIndex == 1995)
				{
					txtCustomUnit.Enabled = true;
					objAppItems.PutItemValue("AI2__OUT_SCALE__Units_Index_Display", txtCustomUnit.Text);
				}
				else
				{
					txtCustomUnit.Enabled = false;
					objAppItems.PutItemValue("AI2__OUT_SCALE__Units_Index_Display", cboUnit.Text);
				}
				objAppItems.PutItemValue("PT__STATIC_PRESSURE_UNIT", outputValueIndex);
			}
		}

		private void ShowHideFailSafeValue()
		{
			if (objAppItems.GetItemByName("AI2__FSAFE_TYPE") != null)
			{
				int faifSafeType = Convert.ToInt32(objAppItems.GetItemCurrentValue("AI2__FSAFE_TYPE"), objAlwaysView.CurrentFrameCulture);

				if (faifSafeType == 0)
				{
					txtFailSafeValue.Visible = true;
				}
				else
				{
					txtFailSafeValue.Visible = false;
				}
			}
		}

		/// <summary>
		/// Applying resources like Text etc
		/// </summary>
		/// <param name="alwaysView">Reference to the alwaysview</param>
		internal void ApplyResources(IAlwaysView alwaysView)
		{
			if (alwaysView != null)
			{
				objAlwaysView = alwaysView;
				grpFilter.Text = objAlwaysView.LoadResString(grpFilter.Text);
				grpOutputParameter.Text = objAlwaysView.LoadResString(grpOutputParameter.Text);

				grpFailSafe.Text = objAlwaysView.LoadResString(grpFailSafe.Text);
				grpFilter.Text = objAlwaysView.LoadResString(grpFilter.Text);
				grpLimits.Text = objAlwaysView.LoadResString(grpLimits.Text);
				cboUnit.ComboWidth = 200;
				cboFailSafeType.ComboWidth = 200;
			}
		}

		/// <summary>
		/// This method is used to put the value in the object with the passed object name
		/// </summary>
		/// <param name="objectName">ObjectName whose value to be changed</param>
		/// <param name="Value">Value to be put in the object</param>
		/// <param name="dataType">DataType of the Value</param>
		/// <param name="blnShadow">Whether to make ShadowValue <see cref="true"/> or False </param>
		/// <returns>Generalcode as result of operation performed</returns>
		private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
		{
			GeneralCodes gcResult = GeneralCodes.OM_E_SEL_ITEM_NOT_REGISTERED;

			try
			{
				if (!string.IsNullOrEmpty(objectName) && objAppItems != null)
				{
					if (objAppItems.GetItemByName(objectName) == null)
					{
						objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.MethodItem);
					}

					gcResult = objAppItems.PutItemValue(objectName, Value);
				}
				objAppItems.UnRegister(objAppItems.GetItemByName(objectName));
			}
			catch (NullReferenceException nullException)
			{
				DebugTrace.LogError("Parameterize - Display", nullException.Message);
			}

			return gcResult;
		}

		/// <summary>
		/// Method to update the all out unit fields while the view loading and while any changes in Output unit field
		/// </summary>
		private void UpdateUnitForDisplay(object value)
		{
			objAppItems.PutItemValue("AI2__OUT_SCALE__Units_Index_Display", DTMHelper.ConvertOctetsToString((int[])value));
		}

		/// <summary>
		/// Method to update the all output scale0 fields while the view loading and while any changes in output scale0 field
		/// </summary>
		private void UpdateOutputScale0(object value)
		{
			PutObjectValue("AI2__PV_SCALE_0", value, DataTypeId.Float, false);
			PutObjectValue("PT__STATIC_P_SCALE_OUT_0", value, DataTypeId.Float, false);
		}

		/// <summary>
		/// Method to update the all output scale100 fields while the view loading and while any changes in output scale100 field
		/// </summary>
		private void UpdateOutputScale100(object value)
		{
			PutObjectValue("AI2__PV_SCALE_1", value, DataTypeId.Float, false);
			PutObjectValue("PT__STATIC_P_SCALE_OUT_100", value, DataTypeId.Float, false);
		}

		#endregion Private Methods
		#region IView Interface Implementations

		/// <summary>
		/// Called by frame while closing the view
		/// </summary>
		/// <returns>Status of the view</returns>
		ViewResult IView.Destroy()
		{
			return ViewResult.Success;
		}

		/// <summary>
		/// Called by frame while hide the view
		/// </summary>
		/// <returns>Status of the view</returns>
		ViewResult IView.Hide()
		{
			return ViewResult.Success;
		}

		/// <summary>
		/// Called by frame while notifying the changes
		/// </summary>
		/// <returns>Status of the view</returns>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			try
			{
				if (lStateInfo != 0)
				{
					if ((lStateInfo & 16) != 0)
					{
						return ViewResult.Success;
					}

					DTGSVItem handleItem = objAppItems.GetItemByHandle(lAppletItemHandle);

					object objValue = objAppItems.GetItemCurrentValue(handleItem);

					switch (handleItem.ItemName)
					{
						case "AI2__OUT_SCALE__EU_at_0":
							if (InvokeRequired)
							{
								BeginInvoke((MethodInvoker)(() => UpdateOutputScale0(objValue)));
							}
							else
							{
								UpdateOutputScale0(objValue);
							}
							break;
						case "AI2__OUT_SCALE__EU_at_100":
							if (InvokeRequired)
							{
								BeginInvoke((MethodInvoker)(() => UpdateOutputScale100(objValue)));
							}
							else
							{
								UpdateOutputScale100(objValue);
							}
							break;

						case "AI2__OUT_SCALE__Units_Index":
							if (InvokeRequired)
							{
								BeginInvoke((MethodInvoker)ApplyRules);
							}
							else
							{
								ApplyRules();
							}
							break;

						case "AI2__OUT_UNIT_TEXT":
							if (InvokeRequired)
							{
								BeginInvoke((MethodInvoker)(() => UpdateUnitForDisplay(objValue)));
							}
							else
							{
								UpdateUnitForDisplay(objValue);
							}
							break;

						case "AI2__FSAFE_TYPE":
							if (InvokeRequired)
							{
								BeginInvoke((MethodInvoker)ShowHideFailSafeValue);
							}
							else
							{
								ShowHideFailSafeValue();
							}
							break;
					}
				}

				return ViewResult.Success;
			}
			catch (Exception exception)
			{
				DebugTrace.LogError("StaticPressure_Output - NotifyChanged", exception.Message);
				return ViewResult.Success;
			}
		}

		/// <summary>
		/// Called by frame while loading the view
		/// </summary>
		/// <returns>Status of the view</returns>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
			objAlwaysView = ParamCommonObjects.AlwaysView;

			//Register_objects
			objAppItems.Register(DataTypeId.Integer, "PT__STATIC_PRESSURE_UNIT", false, DTGSVItemType.MethodItem);
			objAI2__OUT_SCALE__Units_Index = objAppItems.Register(DataTypeId.Integer, "AI2__OUT_SCALE__Units_Index", false, DTGSVItemType.MethodItem);
			objAppItems.Register(DataTypeId.OctetString, "AI2__OUT_UNIT_TEXT", false, DTGSVItemType.MethodItem);

			objAppItems.Register(DataTypeId.Integer, "AI2__FSAFE_TYPE", false, DTGSVItemType.MethodItem);
			objAppItems.Register(DataTypeId.Float, "AI2__OUT_SCALE__EU_at_0", false, DTGSVItemType.MethodItem);
			objAppItems.Register(DataTypeId.Float, "AI2__OUT_SCALE__EU_at_100", false, DTGSVItemType.MethodItem);
			objAppItems.Register(DataTypeId.VisibleString, "AI2__OUT_SCALE__Units_Index_Display", false, DTGSVItemType.MethodItem);

			return ViewResult.Success;
		}

		/// <summary>
		/// Called by frame while showing the view
		/// </summary>
		/// <returns>Status of the view</returns>
		ViewResult IView.Show()
		{
			return ViewResult.Success;
		}

		#endregion IView Interface Implementations
	}
}
