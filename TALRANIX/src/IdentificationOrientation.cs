using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;


namespace TALRANIX
{
	// Application specific Common objects
	internal class ParamCommonObjects
	{
		
		private static SYDENIX.IAlwaysView objAlwaysView;
		private static bool blnFdtLocked;
		private static Parameterize objParameterize;

		private ParamCommonObjects()
		{
			
		}
		//Property to know status of FDT - Common to all controls
		internal static SYDENIX.IAlwaysView AlwaysView
		{
			get
			{
				return objAlwaysView;
			}
			set
			{
				objAlwaysView = value;
			}
		}
		//Property to know the lock status of FDT
		internal static bool FDTLock
		{
			get
			{
				return blnFdtLocked;
			}
			set
			{
				blnFdtLocked = value;
			}
		}

		internal static Parameterize ParameterizeObject
		{
			get 
			{
				return objParameterize;
			}
			set 
			{
				objParameterize = value;
			}
		}

	}
	/// <summary>
	/// Used for Overview Event
	/// </summary>
	internal class OverviewEventArgs : System.EventArgs
	{
		private string strSName;
		/// <summary>
		/// Gets the name of the control that makes "bad parameter" status
		/// </summary>
		internal string ControlName
		{
			get
			{
				return strSName;
			}
		}
		/// <summary>
		/// OverviewEventArgs
		/// </summary>
		/// <param name="sName"></param>
		internal OverviewEventArgs(string sName) 
		{
			this.strSName = sName;
		}
	}
	/// <summary>
	/// Used to know "- M " displayed in tree node.
	/// </summary>
	internal class BusinessRuleEventArgs : System.EventArgs
	{
		private string strSName;
		private bool blnShow;
		/// <summary>
		/// Sends the control name
		/// </summary>
		internal string ControlName
		{
			get
			{
				return strSName;
			}
		}
		/// <summary>
		/// To know " - M " sign to be displayed or not
		/// </summary>
		internal bool Show
		{
			get
			{
				return blnShow;
			}
		}
		/// <summary>
		/// BusinessRuleEventArgs
		/// </summary>
		/// <param name="sName"></param>
		/// <param name="show"></param>
		internal BusinessRuleEventArgs(string sName, bool show) 
		{
			this.strSName = sName;
			this.blnShow = show;
		}
	}

	/// <summary>
	/// Summary description for General.
	/// </summary>
	internal sealed class General : System.Windows.Forms.UserControl,DRAVEVIO.DTM500.Library.IView
	{

		/// <summary>
		/// Synchronize Control Items
		/// </summary>
		private DRAVEVIO.DTM500.Library.DTGSVItems objSvItems;
		/// <summary>
		/// Used to disiplay messagebox
		/// </summary>
		private DRAVEVIO.DTM500.Library.IDlg objDlg;
		/// <summary>
		/// Used in debugging the application
		/// </summary>
		private string strComponentName = "Parameterize - General";

		#region windows controls
		private System.Windows.Forms.GroupBox grpGeneral;
		/// <summary>
		/// Container
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboLocalOperation;
		#endregion

		#region Constructor and Destructor
		/// <summary>
		/// General - Constructor
		/// </summary>
		internal General()
		{
			InitializeComponent();
		}
		#endregion

		#region "Initialization and Member Updates"
		/// <summary>
		/// Applies resource to the form
		/// </summary>
		/// <param name="objAlwaysView"></param>
		internal void ApplyResources(SYDENIX.IAlwaysView objAlwaysView)
		{
			// Exit if properties are missing...
			if (objAlwaysView == null)
				return;

			//Assign text from the resource file
			grpGeneral.Text = objAlwaysView.LoadResString(grpGeneral.Text );
			cboLocalOperation.ComboWidth = 140;
		}


		internal void MakeProtectionOff()
		{
			this.PutObjectValue("PB__WRITE_LOCKING", 0, DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, false);

		}
		/// <summary>
		/// IView - Destroy
		/// </summary>
		/// <returns>ViewResult</returns>
		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
		{
			return DRAVEVIO.DTM500.Library.ViewResult.OK;
		}
		/// <summary>
		/// IView - Hide
		/// </summary>
		/// <returns>ViewResult</returns>
		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
		{
			return DRAVEVIO.DTM500.Library.ViewResult.OK;
		}
		/// <summary>
		/// Notifies the tasks to be done after value change
		/// </summary>
		/// <param name="lAppletItemHandle"></param>
		/// <param name="bShadowValue"></param>
		/// <param name="lStateInfo"></param>
		/// <param name="lUserlong"></param>
		/// <returns></returns>
		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			return DRAVEVIO.DTM500.Library.ViewResult.OK;
		}
		/// <summary>
		/// IView - SetAppletItemManagRef
		/// </summary>
		/// <param name="lViewHandle"></param>
		/// <param name="clsAppletItemManager"></param>
		/// <returns>ViewResult</returns>
		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
		{
			try
			{
				DRAVEVIO.DTM500.Library.ViewResult viewResult = DRAVEVIO.DTM500.Library.ViewResult.NG;

				objSvItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
				objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

				if (!objSvItems.RegisterFDTItems())
				{
					return viewResult;
				}

				return DRAVEVIO.DTM500.Library.ViewResult.OK;
			}
			catch (NullReferenceException nullreferenceExcep)
			{
				if (objDlg == null) 
				{
					objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
				}
				objDlg.DTGErrorMsg(strComponentName,DRAVEVIO.DTM500.Library.SeverityLevel.FatalError, nullreferenceExcep.Message + nullreferenceExcep.StackTrace);
				return ViewResult.NG;
			}
		}
		/// <summary>
		/// IView - Show
		/// </summary>
		/// <returns>ViewResult</returns>
		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
		{
			return DRAVEVIO.DTM500.Library.ViewResult.OK;
		}

		/// <summary>
		/// Get the value of the object in the control item
		/// </summary>
		/// <param name="objectName"></param>
		/// <param name="dataType"></param>
		/// <param name="blnShadow"></param>
		/// <returns></returns>
		private object GetObjectValue(string objectName, DRAVEVIO.DTM500.Library.DataTypeId dataType, bool blnShadow)
		{
			object value = new object();
			try
			{
				if ((!string.IsNullOrEmpty(objectName)) && this.objSvItems != null)
				{
					if (objSvItems.GetItemByName(objectName) == null)
					{
						objSvItems.Register(dataType, objectName, blnShadow, DRAVEVIO.DTM500.Library.DTGSVItemType.DD);
					}

					value = objSvItems.GetItemCurrentValue(objectName);
					objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
				}
			}
			catch (NullReferenceException nullreferenceExcep)
			{
				DRAVEVIO.DTM500.Library.DebugTrace.LogError("Parameterize - Display", nullreferenceExcep.Message);
			}

			return value;
		}

		/// <summary>
		/// Puts the value to the object
		/// </summary>
		/// <param name="objectName"></param>
		/// <param name="Value"></param>
		/// <param name="dataType"></param>
		/// <param name="blnShadow"></param>
		/// <returns></returns>
		private DRAVEVIO.DTM500.Library.GeneralCodes PutObjectValue(string objectName, object Value, DRAVEVIO.DTM500.Library.DataTypeId dataType, bool blnShadow)
		{
			DRAVEVIO.DTM500.Library.GeneralCodes generalCode = DRAVEVIO.DTM500.Library.GeneralCodes.Unspecified;
			try
			{
				if (!string.IsNullOrEmpty(objectName) && this.objSvItems != null)
				{
					if (objSvItems.GetItemByName(objectName) == null)
					{
						objSvItems.Register(dataType, objectName, blnShadow, DRAVEVIO.DTM500.Library.DTGSVItemType.DD);
					}

					generalCode = objSvItems.PutItemValue(objectName, Value);

				}
				objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
			}
			catch (NullReferenceException objNullReferenceExp)
			{
				DRAVEVIO.DTM500.Library.DebugTrace.LogError("Parameterize - Display", objNullReferenceExp.Message);
			}
			return generalCode;

		}

		#endregion

		#region "Component Designer generated code"		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing == true)
			{
				if(components != null)
				{
					components.Dispose();
				}

				if (this.objSvItems != null)
				{
					objSvItems.Dispose();
					objSvItems = null;
				}
			}

			base.Dispose(disposing);
		}


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpGeneral = new System.Windows.Forms.GroupBox();
			this.cboLocalOperation = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.grpGeneral.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpGeneral
			// 
			this.grpGeneral.Controls.Add(this.cboLocalOperation);
			this.grpGeneral.Location = new System.Drawing.Point(17, 12);
			this.grpGeneral.Name = "grpGeneral";
			this.grpGeneral.Size = new System.Drawing.Size(319, 49);
			this.grpGeneral.TabIndex = 1;
			this.grpGeneral.TabStop = false;
			this.grpGeneral.Text = "DTM_PARA_GENERALDETAILS";
			// 
			// cboLocalOperation
			// 
			this.cboLocalOperation.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboLocalOperation.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboLocalOperation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboLocalOperation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboLocalOperation.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboLocalOperation.CaptionLabel = "DTM_LOCALOPERATION";
			this.cboLocalOperation.CaptionUnit = null;
			this.cboLocalOperation.ComboWidth = 230;
			this.cboLocalOperation.CycleTimeCombo = 0;
			this.cboLocalOperation.DataSource = null;
			this.cboLocalOperation.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboLocalOperation.DropDownHeight = 106;
			this.cboLocalOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLocalOperation.DropDownWidth = 140;
			this.cboLocalOperation.Editable = true;
			this.cboLocalOperation.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboLocalOperation.FormatInfo = null;
			this.cboLocalOperation.FormattingEnabled = true;
			this.cboLocalOperation.IntegralHeight = true;
			this.cboLocalOperation.ItemHeight = 13;
			this.cboLocalOperation.LabelTextId = "DTM_LOCALOPERATION";
			this.cboLocalOperation.LeftCombo = 145;
			this.cboLocalOperation.LeftLabel = 0;
			this.cboLocalOperation.LeftUnit = 381;
			this.cboLocalOperation.Location = new System.Drawing.Point(5, 17);
			this.cboLocalOperation.MaxDropDownItems = 8;
			this.cboLocalOperation.MaxLength = 0;
			this.cboLocalOperation.Name = "cboLocalOperation";
			this.cboLocalOperation.ObjectNameCombo = "PB__LOCAL_OP_ENA";
			this.cboLocalOperation.ObjectNameUnit = "";
			this.cboLocalOperation.RegisterStatusCombo = false;
			this.cboLocalOperation.RegisterStatusUnit = false;
			this.cboLocalOperation.SelectedIndex = -1;
			this.cboLocalOperation.SelectedItem = null;
			this.cboLocalOperation.SelectedValue = null;
			this.cboLocalOperation.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.BoolInfo;
			this.cboLocalOperation.ShowIcon = true;
			this.cboLocalOperation.Size = new System.Drawing.Size(375, 21);
			this.cboLocalOperation.Sorted = false;
			this.cboLocalOperation.SuppressResize = true;
			this.cboLocalOperation.TabIndex = 0;
			this.cboLocalOperation.Tag = "1";
			this.cboLocalOperation.ToolTipIcon = null;
			this.cboLocalOperation.ToolTipText = "TOOLTIP_PARA_GEN_LOCALOPERATION";
			this.cboLocalOperation.UnitTextId = "";
			this.cboLocalOperation.VisibleLabel = true;
			this.cboLocalOperation.VisibleUnit = false;
			this.cboLocalOperation.WidthLabel = 115;
			this.cboLocalOperation.WidthUnit = 33;
			// 
			// General
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Controls.Add(this.grpGeneral);
			this.Name = "General";
			this.Size = new System.Drawing.Size(357, 87);
			this.grpGeneral.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion	
	}
	
}
