/*
 * Provides a transfer-function page as a user control. It registers device applet items and draws
 * the fixed curves on a DTGUserCurveNew. It reads or writes a point table of up to 22 entries, one
 * entry at a time. Reading and writing are chains of device sequences: each state handler decides
 * on completion whether to force the next sequence, so progress lives in fields (tempPointCount,
 * blnRead, the point arrays) and in the PT__TAB_ENTRY_0 item rather than in a loop.
 * SetAppletItemManagRef must run, and SetSequenceManager must be set, before the curve's read or
 * write commands are used.
 */
#region Namespaces


using System;
using System.ComponentModel;
using System.Windows.Forms;
using SYDENIX;
using DRAVEVIO.DTM500.Library;
using Jigfdt.fdt100;

#endregion

namespace TALRANIX
{
	/// <summary>
	/// Curve values are kept in percent (0 to 100) in the arrays and on the curve control, while
	/// the table items hold fractions, so every transfer multiplies or divides by 100; an item
	/// value of 0.25 appears on the curve as 25.
	/// </summary>
	internal sealed class TransferFunction_new : UserControl, IView
	{
		#region Class Variables 
		/// <summary>
		/// Item collection for this view; it is created in SetAppletItemManagRef, which nearly
		/// every other method depends on, and is disposed and set to null in Dispose.
		/// </summary>
		private DTGSVItems objAppItems;
		/// <summary>
		/// Curve type item; OnUserCurveTypeChanged does nothing while this is null.
		/// </summary>
		private DTGSVItem objPT__LIN_TYPE;
		/// <summary>
		/// WRITE_USERCURVE sequence, looked up or registered on the first point write and reused
		/// after that.
		/// </summary>
		private DTGSequence objSeqPointWrite;
		/// <summary>
		/// WRITE_TAB_ENTRY sequence, shared by reading and writing; blnRead decides what its
		/// completion handler does.
		/// </summary>
		private DTGSequence objSeqWriteTabEntry;
		private DTGSequenceManager objSequenceManager;
		/// <summary>
		/// Loop index of SavePoints, running over curve points 1 to 21.
		/// </summary>
		private int intPointcount;
		private GeneralCodes retCode;
		/// <summary>
		/// Registered anew each time the operational code is written, and unregistered by its own
		/// completion handler.
		/// </summary>
		private DTGSequence objSeqTableOpCode;
		private DTGSVItem objTableOperationalCode;
		/// <summary>
		/// Registered only when the operational code read back is not 1, and unregistered when that
		/// sequence completes.
		/// </summary>
		private DTGSequence objSeqTableStatus;
		private IAlwaysView objAlwaysView;
		/// <summary>
		/// Set by the OperationFailed state of WRITE_USERCURVE; its OperationCompleted state goes
		/// on only while this is set, and clears it.
		/// </summary>
		private bool blnWritePoint;
		/// <summary>
		/// Together with objLinearizationPoint, this feeds DrawSqRoot through
		/// cutOffPoint_ValueChanged, which needs both to be registered.
		/// </summary>
		private DTGSVItem objCutOffPoint;
		private DTGSVItem objLinearizationPoint;
		/// <summary>
		/// Boolean value to identify the target state of the sequence
		/// </summary>
		private bool blnTableOpCode;
		/// <summary>
		/// Boolean value to identify the target state of the sequence
		/// </summary>
		private bool blnReadTableStatus;
		/// <summary>
		/// Boolean value to identify if Read Transfer function is called
		/// </summary>
		private bool blnRead;
		/// <summary>
		/// count of points
		/// </summary>
		private int tempPointCount;
		/// <summary>
		/// Boolean value to identify the target state of the sequence
		/// </summary>
		private bool blnWriteTabEntry;

		// Component name used for tracing
		private string strComponentName = "Parameterize-Transfer funtion";

		/// <summary>
		/// Working table, index [0] for X and [1] for Y, in percent; reallocated with 22 slots
		/// before each read or write, so leftovers from an earlier transfer are cleared.
		/// </summary>
		private double[][] dblLinear21points = new double[2][];
		/// <summary>
		/// Copy of the working table cut just after its (100,100) point; the write loop sends from
		/// it and the read path displays it.
		/// </summary>
		private double[][] dbltempLinear21points = new double[2][];

		/// <summary>
		/// Kept so txtStatus can be registered again after its bound item name changes.
		/// </summary>
		private IAppletItemManager objAppletItemManager;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox grpLinearization;
		private DRAVEVIO.DTM500.Library.DTGUserCurveNew userCurve;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtStatus;
		private System.Windows.Forms.GroupBox grpsqrtSetting;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowerWarningLimit;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowerAlarmLimit;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit1;

		#endregion

		#region Constructors and Destructors 
		/// <summary>
		/// Constructor of TransferFunction class (form)
		/// </summary>
		internal TransferFunction_new()
		{
			// Builds the controls only; applet items, sequences and curve equations are wired
			// later in SetAppletItemManagRef.
			InitializeComponent();
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// This method is called to set the resource IDs for language support
		/// </summary>
		/// <param name="alwaysView"></param>
		internal void ApplyResources(IAlwaysView alwaysView)
		{
			// With a null view the captions keep their resource IDs and objAlwaysView stays unset.
			if (alwaysView != null)
			{
				this.objAlwaysView = alwaysView;
				this.grpLinearization.Text = this.objAlwaysView.LoadResString(this.grpLinearization.Text); 
				this.grpsqrtSetting.Text = this.objAlwaysView.LoadResString(this.grpsqrtSetting.Text);
				this.userCurve.UserCurveCaptionID = this.objAlwaysView.LoadResString(this.userCurve.UserCurveCaptionID);
			}
		}

		/// <summary> 
		/// This method is called to implement the Access restriction 
		/// logic based on the current  User Level and Lock mode. 
		/// </summary> 
		internal void ApplyUserAccess()
		{
			// Falls back to the shared view, so this works even before ApplyResources or
			// SetAppletItemManagRef.
			if (this.objAlwaysView == null)
			{
				this.objAlwaysView = ParamCommonObjects.AlwaysView;
			}
			// The base enablement follows the connection and the FDT lock; the user-level switch
			// below can only turn it off again.
			if (this.objAlwaysView.IsConnected == false)
			{
				this.userCurve.EnableReadCmdItem = false;
				this.userCurve.EnableWriteCmdItem = false;
			}
			else
			{
				this.userCurve.EnableReadCmdItem = (ParamCommonObjects.FDTLock == false);
				this.userCurve.EnableWriteCmdItem = (ParamCommonObjects.FDTLock == false);
			}
			// Operators and maintainers never get the read and write commands, whatever the
			// connection and lock state.
			switch (this.objAlwaysView.UserLevel)
			{
				case SV4USER.SV_USER_OPERATOR:
				case SV4USER.SV_USER_MAINTAINER:
					this.userCurve.EnableReadCmdItem = false;
					this.userCurve.EnableWriteCmdItem = false;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Set Sequence Manager reference to this view
		/// </summary>
		internal DTGSequenceManager SetSequenceManager
		{
			// WriteTabEntry and the write handlers dereference this, so it must be set before the
			// user starts a read or write.
			set { this.objSequenceManager = value; }
		}

		/// <summary>
		/// Method for limiting the Transfer Function
		/// </summary>
		private void LimitTransferFunction()
		{
			int[] intrestrictTrfnctn = null;
			// Only these four module types get a limit written; for any other type the limit item
			// is left as the device reports it.
			if (this.objAlwaysView.ModuleType == ModuleSensorType.PRESSURE_ILC
				 || this.objAlwaysView.ModuleType == ModuleSensorType.FLOW_TDC
				 || this.objAlwaysView.ModuleType == ModuleSensorType.FLOW_POS_ILC
				 || this.objAlwaysView.ModuleType == ModuleSensorType.FLOW_ILC)
			{
				intrestrictTrfnctn = new int[] { 1, 1, 0, 1, 1, 0, 0, 0 };
				// Writes the fixed eight-entry array as UINT16 values.
				PutObjectValue("&&ObjectLimit&&PT__LIN_TYPE", intrestrictTrfnctn, DataTypeId.DT_UINT16, false);
			}
		}

		/// <summary>
		/// Puts the value to the item with the given item name - by adding an item, as required
		/// </summary>
		/// <param name="objectName">item name</param>
		/// <param name="Value">item  value</param>
		/// <param name="dataType"></param>
		/// <param name="blnShadow"></param>
		private GeneralCodes PutObjectValue(string objectName,
			object Value,
			DataTypeId dataType,
			bool blnShadow)
		{
			// Stays not-successful unless PutItemValue actually ran.
			GeneralCodes sucVal = GeneralCodes.GC_OS_NOT_SUCCESSFUL;
			try
			{
				if (!string.IsNullOrEmpty(objectName)
					&& (this.objAppItems != null))
				{
					// Registers the item on demand with the given type and shadow flag when the
					// collection does not know it yet.
					if (this.objAppItems.GetItemByName(objectName) == null)
					{
						this.objAppItems.Register(dataType, objectName,
							blnShadow, DTGSVItemType.ONLINE_NORMAL_ITEM);
					}
					sucVal = this.objAppItems.PutItemValue(objectName, Value);
				}
				// UnRegister is called whether or not this method registered the item, so the
				// limit item registered in SetAppletItemManagRef is unregistered once
				// LimitTransferFunction writes it.
				this.objAppItems.UnRegister(objAppItems.GetItemByName(objectName));
			}
			catch (NullReferenceException e)
			{
				// Only NullReferenceException is caught and logged; other exceptions reach the
				// caller.
				DebugTrace.LogError("Parameterize - Display", e.Message);
			}

			return sucVal;
		}

		/// <summary>
		/// Reads the points from the device
		/// </summary>
		private void ReadPoints()
		{
			// ipoint is the next free slot in dblLinear21points and x100Count becomes the number
			// of points shown, up to and including the first (100,100) point.
			int ipoint = 0;
			bool Is100Reached = false;
			bool blnx100value = false;
			int x100Count = 0;

			SYDENIX.Helper.GetUIntObjectValue("PT__TAB_COUNT", false);
			// Walks all 22 items 00 to 21; ipoint grows by at most one per pass, so it never
			// exceeds the 22 slots.
			for (int j = 0; j <= 21; j++)
			{
				// A (1.0, 1.0) pair marks the end point; every later entry is treated as past the
				// end.
				if (Convert.ToDouble(this.objAppItems.GetItemCurrentValue("PT__TAB_X_VAL_" + j.ToString().PadLeft(2, '0')), this.objAlwaysView.CurrentFrameCulture) == 1.0
					 && Convert.ToDouble(this.objAppItems.GetItemCurrentValue("PT__TAB_Y_VAL_" + j.ToString().PadLeft(2, '0')), this.objAlwaysView.CurrentFrameCulture) == 1.0)
				{
					Is100Reached = true;
				}
				else if (Convert.ToDouble(this.objAppItems.GetItemCurrentValue("PT__TAB_X_VAL_" + j.ToString().PadLeft(2, '0')), this.objAlwaysView.CurrentFrameCulture) == 0.0
							&& Convert.ToDouble(this.objAppItems.GetItemCurrentValue("PT__TAB_Y_VAL_" + j.ToString().PadLeft(2, '0')), this.objAlwaysView.CurrentFrameCulture) == 0.0
							&& j > 0
							&& !Is100Reached)
				{
					// (0,0) pairs after entry 00 and before the end point are skipped without
					// using a slot, so for items 00=(0,0), 01=(0.25,0.5), 02=(0,0), 03=(1,1) the
					// curve gets (0,0), (25,50), (100,100) and x100Count is 3.
					continue;
				}

				if (j == 0 || Is100Reached)
				{
					// Entry 00 is always shown as the origin, whatever its items hold.
					if (j == 0)
					{
						this.dblLinear21points[0][ipoint] = 0;
						this.dblLinear21points[1][ipoint] = 0;
					}
					else if (Is100Reached && !blnx100value)
					{
						// Only the first end point is stored; later entries still advance ipoint
						// but fall outside x100Count.
						blnx100value = true;
						dblLinear21points[0][ipoint] = 100;
						dblLinear21points[1][ipoint] = 100;
						x100Count = ipoint + 1;
					}
				}
				else
				{
					this.dblLinear21points[0][ipoint] = Convert.ToDouble(this.objAppItems.GetItemCurrentValue("PT__TAB_X_VAL_" + j.ToString().PadLeft(2, '0')), this.objAlwaysView.CurrentFrameCulture) * 100;
					this.dblLinear21points[1][ipoint] = Convert.ToDouble(this.objAppItems.GetItemCurrentValue("PT__TAB_Y_VAL_" + j.ToString().PadLeft(2, '0')), this.objAlwaysView.CurrentFrameCulture) * 100;
				}
				ipoint++;
			}

			// Without any (1.0, 1.0) pair x100Count stays 0 and an empty curve is passed to the
			// control.
			double[][] dblPoints = new double[2][];
			dblPoints[0] = new double[x100Count];
			dblPoints[1] = new double[x100Count];
			for (int i = 0; i < x100Count; i++)
			{
				dblPoints[0][i] = dblLinear21points[0][i];
				dblPoints[1][i] = dblLinear21points[1][i];
			}

			//supress unwanted updation of connectstate to shadow is due to access enablement
			ParamCommonObjects.AlwaysView.CommunicationActive = false;
			// Shows the points already stored in the items; no device transfer is started here.
			this.userCurve.DisplayUserCurve(dblPoints);
		}

		/// <summary>
		/// Writes the points to the device
		/// </summary>
		private void WritePoints()
		{
			// Fills dbltempLinear21points and tempPointCount first, because the WRITE_TAB_ENTRY
			// handler sends points from them.
			SavePoints();
			// Writing starts at entry 2, which maps to array index 1; index 0 stays at (0,0) and
			// is not sent by this loop.
			this.objAppItems.PutItemValue("PT__TAB_ENTRY_0", 2);
			WriteTabEntry();
		}

		/// <summary>
		/// Saves the points into the applet itmes
		/// </summary>
		internal void SavePoints()
		{
			// Point 0 is not taken from the curve, so index 0 keeps the zeros it got when the
			// arrays were reallocated.
			intPointcount = 1;
			bool Is100Reached = false;

			while (intPointcount <= 21)
			{
				float[] point = new float[2];
				point[0] = this.userCurve.GetXPoint(intPointcount);
				point[1] = this.userCurve.GetYPoint(intPointcount);

				// tempPointCount becomes the index of the last exact (100,100) point plus one; if
				// none of points 1 to 21 is (100,100), it keeps its earlier value.
				if (point[0] == 100.0 && point[1] == 100.0)
				{
					Is100Reached = true;
					this.dblLinear21points[0][intPointcount] = 100;
					this.dblLinear21points[1][intPointcount] = 100;
					// With (50,30) at point 1 and (100,100) at point 2, tempPointCount is 3 and
					// the trimmed copy holds (0,0), (50,30), (100,100).
					tempPointCount = intPointcount + 1;
				}

				if (!Is100Reached)
				{
					// Before the end point the items get fractions; point (50,30) writes 0.5 and
					// 0.3 to the items numbered 01.
					this.objAppItems.PutItemValue("PT__TAB_X_VAL_" + intPointcount.ToString().PadLeft(2, '0'), point[0] / 100);
					this.objAppItems.PutItemValue("PT__TAB_Y_VAL_" + intPointcount.ToString().PadLeft(2, '0'), point[1] / 100);
					this.dblLinear21points[0][intPointcount] = point[0];
					this.dblLinear21points[1][intPointcount] = point[1];
				}
				else
				{
					// From the end point on, every remaining item is filled with 1.0, which is the
					// marker ReadPoints looks for.
					this.objAppItems.PutItemValue("PT__TAB_X_VAL_" + intPointcount.ToString().PadLeft(2, '0'), 1.0);
					this.objAppItems.PutItemValue("PT__TAB_Y_VAL_" + intPointcount.ToString().PadLeft(2, '0'), 1.0);
				}
				intPointcount = intPointcount + 1;
			}

			// Copies indices 0 to tempPointCount - 1 of the working table into the trimmed copy.
			dbltempLinear21points[0] = new double[tempPointCount];
			dbltempLinear21points[1] = new double[tempPointCount];
			for (int i = 0; i < tempPointCount; i++)
			{
				dbltempLinear21points[0][i] = dblLinear21points[0][i];
				dbltempLinear21points[1][i] = dblLinear21points[1][i];
			}
		}

		/// <summary>
		/// Handles the selected user curve type change
		/// </summary>
		/// <param name="pdpCommTransferFuncValue">ENM_TRANSFERFUNC</param>
		private void OnUserCurveTypeChanged(object pdpCommTransferFuncValue)
		{
			// Every call first hides the read/write commands and the status field, then shows only
			// what the new type needs.
			if (this.objPT__LIN_TYPE != null)
			{
				userCurve.VisibleReadWriteCmdItems = false;

				// The value comes from the PT__LIN_TYPE notification or from
				// SetAppletItemManagRef.
				int userCurveType = Convert.ToInt32(pdpCommTransferFuncValue,
																		this.objAlwaysView.CurrentFrameCulture);
				txtStatus.Visible = false;
				((IRegUnregister)txtStatus).UnRegister();
				// These are the two types that DrawSqRoot builds; both show the cut-off and
				// square-root-point fields.
				if (userCurveType == 242
					|| userCurveType == 10)
				{
					this.grpsqrtSetting.Visible = true;
					//Limit the lower limit and set 5% as the lowest value
					if (userCurveType == 242)
					{
						// Type 242 limits the square-root point to at least 5 and type 10 to at
						// least 0, through the CurrentLimitMin item.
						this.objAppItems.PutItemValue("&&CurrentLimitMin&&PT__FLOW_LINEAR_SQRT_POINT",
						5);
					}
					else
					{
						this.objAppItems.PutItemValue("&&CurrentLimitMin&&PT__FLOW_LINEAR_SQRT_POINT", 0);
					}
				}
				else
				{
					// Only type 1, the type whose table ReadPoints loads, shows the read/write
					// commands and binds the status field, polled with cycle time 10.
					if (userCurveType == 1)
					{
						txtStatus.Visible = true;
						this.userCurve.VisibleReadWriteCmdItems = true;
						this.txtStatus.CycleTimeText = (short)10;
						((IRegUnregister)this.txtStatus).Register(this.objAppletItemManager, ParamCommonObjects.ParameterizeObject);
					}
					this.grpsqrtSetting.Visible = false;
				}
			}
		}

		/// <summary>
		/// Draw a SQ Root graph as per the user input
		/// </summary>
		/// <param name="userCurveType"></param>
		private void DrawSqRoot(int userCurveType)
		{
			// Both items are registered in SetAppletItemManagRef; before that the curve is left as
			// it is.
			if (this.objLinearizationPoint == null ||
				 this.objCutOffPoint == null)
			{
				return;
			}

			// Both values are read in percent; rounding to one decimal, dividing by 10 and
			// squaring gives the x where 10*x^(1/2) reaches that value, because 10*sqrt((p/10)^2)
			// = p.
			double minflow = Convert.ToDouble(this.objAppItems.GetItemCurrentValue("PT__LOW_FLOW_CUT_OFF"),
				ParamCommonObjects.AlwaysView.CurrentFrameCulture);
			double linearizedP = Convert.ToDouble(this.objAppItems.GetItemCurrentValue("PT__FLOW_LINEAR_SQRT_POINT"),
				ParamCommonObjects.AlwaysView.CurrentFrameCulture);
			// For a cut-off of 5.0 this gives (0.5)^2 = 0.25, and a square-root point of 10 gives
			// linearz = (1.0)^2 = 1.0.
			float minpoint = (float)Math.Pow(Convert.ToDouble(((Math.Round(Convert.ToDecimal(minflow), 1) / 10)),
				ParamCommonObjects.AlwaysView.CurrentFrameCulture), 2);
			float linearz = (float)Math.Pow(Convert.ToDouble(((Math.Round(Convert.ToDecimal(linearizedP), 1) / 10)),
				ParamCommonObjects.AlwaysView.CurrentFrameCulture), 2);

			// The equation is deleted and added again, so parts from an earlier call do not pile
			// up when the values change.
			if (userCurveType == 10)
			{
				userCurve.Equation.DeleteEquation(userCurveType);
				userCurve.Equation.AddEquation(userCurveType);
			}
			else
			{
				// Types other than 10 get an extra part before the square-root parts.
				userCurve.Equation.DeleteEquation(userCurveType);
				userCurve.Equation.AddEquation(userCurveType);
				userCurve.Equation.AddEquationPart(userCurveType, "-1*(x^2)",
					0, -1, -0.2);
			}

			// A flat zero part is added only when there is a cut-off above zero.
			if (minpoint > 0)
			{
				this.userCurve.Equation.AddEquationPart(userCurveType, "0", 0, (float)minpoint,
					(float)minpoint);
			}

			// When the square-root point is more than 0.1 above the cut-off, the curve is built
			// from two square-root parts split at linearz; with 0.25 and 1.0 the difference 0.75
			// gives parts passing 0.25 and 1.0, then 1.0 and 100.
			if (linearz - minpoint > 0.1)
			{
				this.userCurve.Equation.AddEquationPart(userCurveType, "10*x^(1/2)",
					(float)minpoint, (float)linearz, (float)(linearz - minpoint));
				this.userCurve.Equation.AddEquationPart(userCurveType, "10*x^(1/2)", (float)linearz, 100, 2);
			}
			else
			{
				// Otherwise a single square-root part passes minpoint and 100.
				this.userCurve.Equation.AddEquationPart(userCurveType, "10*x^(1/2)",
					(float)minpoint, 100, 2);
			}
			//to draw the graph updated
			userCurve.Refresh();
		}

		/// <summary>
		/// Handles the cut-off and linearization point value changes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cutOffPoint_ValueChanged(object sender, ValueChangedEventArgs e)
		{
			// The same handler serves both items, so a change to either one redraws the curve.
			if (this.objCutOffPoint != null &&
				 this.objLinearizationPoint != null)
			{
				// Redraws only while the selected type is one of the two square-root curves; other
				// types ignore these values.
				int userCurveType = Convert.ToInt32(this.objAppItems.GetItemCurrentValue(
					this.objPT__LIN_TYPE.ItemName), this.objAlwaysView.CurrentFrameCulture);

				if (userCurveType == 242
					|| userCurveType == 10)
				{
					DrawSqRoot(userCurveType);
				}
			}
		}

		/// <summary>
		/// Handles the 'Read user curve' event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void userCurve_ReadUserCurve(object sender, EventArgs e)
		{
			try
			{
				((IRegUnregister)this.txtStatus).UnRegister();
				this.txtStatus.ObjectNameText = "PT__TAB_STATUS_DISPLAY";
				((IRegUnregister)this.txtStatus).Register(this.objAppletItemManager, ParamCommonObjects.ParameterizeObject);
				ParamCommonObjects.AlwaysView.CommunicationActive = true;
				// A read may go up to entry 21, the highest entry allowed by the check intpointNo
				// <= tempPointCount - 1 in the table-entry handler.
				this.tempPointCount = 22;
				this.blnRead = true;
				// Fresh 22-slot arrays, so values from an earlier read or write cannot leak into
				// this one.
				this.dblLinear21points[0] = new double[22];
				this.dblLinear21points[1] = new double[22];
				// The read starts at entry 1, which the handler stores at array index 0.
				objAppItems.PutItemValue("PT__TAB_ENTRY_0", 1);
				// Starts the WRITE_TAB_ENTRY chain; its completion handler reads each entry and
				// forces this sequence again for the next one.
				WriteTabEntry();
			}
			catch (NullReferenceException exp)
			{
				ParamCommonObjects.AlwaysView.CommunicationActive = false;
				DebugTrace.LogError(this.strComponentName,
						"Error occured in userCurve_ReadUserCurve:" + exp.Message);
			}
		}

		/// <summary>
		/// Write point table entry seqeucne
		/// </summary>
		private void WriteTabEntry()
		{
			// Looks up the sequence by name first so the state handler is subscribed only once, on
			// first registration.
			this.objSeqWriteTabEntry = this.objSequenceManager.GetSequenceByIdentifier("WRITE_TAB_ENTRY");
			if (this.objSeqWriteTabEntry == null)
			{
				this.objSeqWriteTabEntry = this.objSequenceManager.RegisterSequence("WRITE_TAB_ENTRY", 0);
				this.objSeqWriteTabEntry.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(objSeqWriteTabEntry_SequenceStateChanged);
			}
			// A failed Force ends the transfer at once by clearing CommunicationActive; no state
			// event follows to continue the chain.
			this.retCode = this.objSeqWriteTabEntry.Force();
			if (this.retCode != GeneralCodes.GC_OK)
			{
				ParamCommonObjects.AlwaysView.CommunicationActive = false;
			}
		}

		/// <summary>
		/// Handles the seqeunce 'WRITE_TAB_ENTRY' state changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void objSeqWriteTabEntry_SequenceStateChanged(object sender, SequenceStateEventArgs e)
		{
			try
			{
				// OperationFailed only arms the flag and OperationCompleted acts only while it is
				// armed, so the completion step runs once per Failed/Completed pair.
				switch (e.SeqState)
				{
					case Sequence.NoOperation:
						{
							this.objSeqWriteTabEntry.DOAction(Sequence.NoOperation);
							break;
						}
					case Sequence.OperationFailed:
						{
							this.blnWriteTabEntry = true;
							break;
						}
					case Sequence.OperationCompleted:
						{
							if (this.blnWriteTabEntry == true)
							{
								this.blnWriteTabEntry = false;
								// PT__TAB_ENTRY_0 carries the entry being transferred, and this
								// handler advances it.
								int intpointNo = Convert.ToInt32(this.objAppItems.GetItemCurrentValue("PT__TAB_ENTRY_0", false), this.objAlwaysView.CurrentFrameCulture);
								// Entries from 1 to tempPointCount - 1 are handled; outside that
								// range the transfer ends and CommunicationActive is cleared.
								if (intpointNo > 0 && intpointNo <= this.tempPointCount - 1)
								{
									if (this.blnRead)
									{
										// Each entry arrives in the items numbered 00 and is
										// stored at index entry - 1 in percent.
										this.dblLinear21points[0][intpointNo - 1] = Convert.ToDouble(this.objAppItems.GetItemCurrentValue("PT__TAB_X_VAL_00", true), this.objAlwaysView.CurrentFrameCulture) * 100;
										this.dblLinear21points[1][intpointNo - 1] = Convert.ToDouble(this.objAppItems.GetItemCurrentValue("PT__TAB_Y_VAL_00", true), this.objAlwaysView.CurrentFrameCulture) * 100;
										// The entry is advanced before the end check; a later read
										// forced through WriteTabEntry uses this next value.
										this.objAppItems.PutItemValue("PT__TAB_ENTRY_0", intpointNo + 1);

										// Reading stops at the first (100,100) point; if entry n
										// is that point, the first n values are shown, so reading
										// entries 1 to 3 shows three points.
										if (this.dblLinear21points[0][intpointNo - 1] == 100 && this.dblLinear21points[1][intpointNo - 1] == 100)
										{
											this.dbltempLinear21points[0] = new double[intpointNo];
											this.dbltempLinear21points[1] = new double[intpointNo];
											for (int i = 0; i < intpointNo; i++)
											{
												this.dbltempLinear21points[0][i] = this.dblLinear21points[0][i];
												this.dbltempLinear21points[1][i] = this.dblLinear21points[1][i];
											}

											this.userCurve.DisplayUserCurve(dbltempLinear21points);
											if (ParamCommonObjects.AlwaysView.CommunicationActive)
											{
												ParamCommonObjects.AlwaysView.CommunicationActive = false;
											}
										}
										else
										{
											// Any other point forces the sequence again for the
											// next entry.
											WriteTabEntry();
										}
									}
									else
									{
										// Writing sends the point at index entry - 1 through the
										// items numbered 00, as fractions.
										this.objAppItems.PutItemValue("PT__TAB_X_VAL_00", this.dbltempLinear21points[0][intpointNo - 1] / 100);
										this.objAppItems.PutItemValue("PT__TAB_Y_VAL_00", this.dbltempLinear21points[1][intpointNo - 1] / 100);

										// The point itself is sent by WRITE_USERCURVE, whose
										// handler moves on to the next entry or to the closing
										// operational code.
										this.objSeqPointWrite = this.objSequenceManager.GetSequenceByIdentifier("WRITE_USERCURVE");
										if (this.objSeqPointWrite == null)
										{
											this.objSeqPointWrite = this.objSequenceManager.RegisterSequence("WRITE_USERCURVE", 0);
											this.objSeqPointWrite.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqPointWrite_SequenceStateChanged);
										}
										this.objSeqPointWrite.Force();
									}
								}
								else
								{
									//supress unwanted updation of connectstate to shadow is due to access enablement
									if (ParamCommonObjects.AlwaysView.CommunicationActive)
										ParamCommonObjects.AlwaysView.CommunicationActive = false;
								}
							}
							break;
						}
					default:
						{
							// This check is always true inside default, since OperationCompleted
							// has its own case.
							if (e.SeqState != Sequence.OperationCompleted)
							{
								if (this.objSeqWriteTabEntry != null)
								{
									this.objSeqWriteTabEntry.DOAction(Sequence.NoOperation);
								}
							}
							break;
						}
				}
			}
			catch (System.Exception)
			{
				if (e.SeqState != Sequence.OperationCompleted)
				{
					if (this.objSeqWriteTabEntry != null)
					{
						this.objSeqWriteTabEntry.DOAction(Sequence.NoOperation);
					}
				}
			}
		}

		/// <summary>
		/// Handles the 'Write user curve' event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void userCurve_WriteUserCurve(object sender, EventArgs e)
		{
			try
			{
				((IRegUnregister)this.txtStatus).UnRegister();
				this.txtStatus.ObjectNameText = "PT__TAB_STATUS";
				this.txtStatus.CycleTimeText = (short)10;
				((IRegUnregister)this.txtStatus).Register(this.objAppletItemManager, ParamCommonObjects.ParameterizeObject);
				ParamCommonObjects.AlwaysView.CommunicationActive = true;
				this.blnRead = false;
				// Starting a write resets the counter and reallocates the working table;
				// SavePoints fills the table again later, in WritePoints.
				this.intPointcount = 0;
				dblLinear21points[0] = new double[22];
				dblLinear21points[1] = new double[22];

				// Registered again on every write; its handler unregisters it on completion.
				this.objSeqTableOpCode = this.objSequenceManager.RegisterSequence("WRITE_TABLEOPERATIONALCODE", 0);
				this.objSeqTableOpCode.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqTableOpCode_SequenceStateChanged);
				// Code 1 leads the completion handler into WritePoints; the write handler later
				// sets code 3 to close the table.
				this.objAppItems.PutItemValue(this.objTableOperationalCode.ItemName, 1);
				// If Force fails, CommunicationActive is cleared and the write stops here.
				if (this.objSeqTableOpCode.Force() != GeneralCodes.GC_OK)
				{
					ParamCommonObjects.AlwaysView.CommunicationActive = false;
				}
			}
			catch (NullReferenceException exp)
			{
				ParamCommonObjects.AlwaysView.CommunicationActive = false;
				DebugTrace.LogError(this.strComponentName,
						"Error occured in userCurve_WriteUserCurve:" + exp.Message);
			}
		}

		/// <summary>
		/// Handles the seqeunce 'WRITE_TABLEOPERATIONALCODE' state changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void seqTableOpCode_SequenceStateChanged(object sender, SequenceStateEventArgs e)
		{
			try
			{
				switch (e.SeqState)
				{
					case Sequence.NoOperation:
						{
							this.objSeqTableOpCode.DOAction(Sequence.NoOperation);
							break;
						}
					case Sequence.OperationFailed:
						{
							this.blnTableOpCode = true;
							break;
						}
					case Sequence.OperationCompleted:
						{
							// Acts only after an OperationFailed state armed the flag, then clears
							// it.
							if (this.blnTableOpCode == true)
							{
								this.blnTableOpCode = false;
								if (this.objSeqTableOpCode != null)
								{
									// Unregistered before the next step, because both steps below
									// register sequences again.
									this.objSequenceManager.UnRegisterSequence(this.objSeqTableOpCode.Identifier);
								}
								// The code read back chooses the step: 1 starts sending points,
								// any other value, such as the closing 3, moves to reading the
								// table status.
								if (Convert.ToInt32(this.objAppItems.GetItemCurrentValue(this.objTableOperationalCode.ItemName), this.objAlwaysView.CurrentFrameCulture) == 1)
								{
									WritePoints();
								}
								else
								{
									// The last step of a write; its completion clears
									// CommunicationActive.
									this.objSeqTableStatus = this.objSequenceManager.RegisterSequence("READ_TABLESTATUS", 0);
									this.objSeqTableStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqTableStatus_SequenceStateChanged);

									if (this.objSeqTableStatus.Start() != GeneralCodes.GC_OK)
									{
										ParamCommonObjects.AlwaysView.CommunicationActive = false;
									}
								}
							}
							break;
						}
					default:
						{
							if (e.SeqState != Sequence.OperationCompleted)
							{
								if (this.objSeqTableOpCode != null)
								{
									this.objSeqTableOpCode.DOAction(Sequence.NoOperation);
								}
							}
							break;
						}
				}
			}
			catch (System.Exception)
			{
				if (e.SeqState != Sequence.OperationCompleted)
				{
					if (this.objSeqTableOpCode != null)
					{
						this.objSeqTableOpCode.DOAction(Sequence.NoOperation);
					}
				}
			}
		}

		/// <summary>
		/// Handles the seqeunce 'READ_TABLESTATUS' state changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void seqTableStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
		{
			try
			{
				switch (e.SeqState)
				{
					// Unlike the other handlers, this sequence uses Online and Offline, with
					// Offline arming the completion flag.
					case Sequence.Online:
						{
							this.objSeqTableStatus.DOAction(Sequence.NoOperation);
							break;
						}
					case Sequence.Offline:
						{
							this.blnReadTableStatus = true;
							break;
						}
					case Sequence.OperationCompleted:
						{
							if (this.blnReadTableStatus == true)
							{
								// Adjust is called before the sequence is unregistered, because
								// objSeqTableStatus is used for it.
								this.objSeqTableStatus.Adjust();
								this.blnReadTableStatus = false;
								if (this.objSeqTableStatus != null)
								{
									this.objSequenceManager.UnRegisterSequence(this.objSeqTableStatus.Identifier);
								}
								//supress unwanted updation of connectstate to shadow is due to access enablement
								ParamCommonObjects.AlwaysView.CommunicationActive = false;
							}
							break;
						}
					default:
						{
							if (e.SeqState != Sequence.OperationCompleted)
							{
								if (this.objSeqTableStatus != null)
								{
									this.objSeqTableStatus.DOAction(Sequence.NoOperation);
								}
							}
							break;
						}
				}
			}
			catch (System.Exception)
			{
				if (e.SeqState != Sequence.OperationCompleted)
				{
					if (this.objSeqTableStatus != null)
					{
						this.objSeqTableStatus.DOAction(Sequence.NoOperation);
					}
				}
			}
		}

		/// <summary>
		/// Handles the seqeunce 'WRITE_USERCURVE' state changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void seqPointWrite_SequenceStateChanged(object sender, SequenceStateEventArgs e)
		{
			try
			{
				switch (e.SeqState)
				{
					case Sequence.NoOperation:
						{
							this.objSeqPointWrite.DOAction(Sequence.NoOperation);
							break;
						}
					case Sequence.OperationFailed:
						{
							this.blnWritePoint = true;
							break;
						}
					case Sequence.OperationCompleted:
						{
							// An OperationCompleted state with the flag clear returns early,
							// skipping the NoOperation step after the switch.
							if (this.blnWritePoint == true)
							{
								this.blnWritePoint = false;
								this.intPointcount = 0;
								int intpointNo = Convert.ToInt32(this.objAppItems.GetItemCurrentValue("PT__TAB_ENTRY_0", false), this.objAlwaysView.CurrentFrameCulture);
								// Sends the next entry while it stays within tempPointCount - 1;
								// with tempPointCount 3, only entry 2 is sent before code 3 is
								// written.
								if (intpointNo + 1 <= tempPointCount - 1)
								{
									this.objAppItems.PutItemValue("PT__TAB_ENTRY_0", intpointNo + 1);
									WriteTabEntry();
								}
								else
								{
									// Code 3 is written through a newly registered
									// operational-code sequence, whose handler then starts the
									// table-status read.
									this.objAppItems.PutItemValue(this.objTableOperationalCode.ItemName, 3);
									this.objSeqTableOpCode = this.objSequenceManager.RegisterSequence("WRITE_TABLEOPERATIONALCODE", 0);
									this.objSeqTableOpCode.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqTableOpCode_SequenceStateChanged);
									if (this.objSeqTableOpCode.Force() != GeneralCodes.GC_OK)
									{
										ParamCommonObjects.AlwaysView.CommunicationActive = false;
									}
								}
							}
							else
							{
								return;
							}
							break;
						}
				}
				// Every state other than OperationCompleted is answered with NoOperation, and the
				// NoOperation case is answered twice, once inside the switch and once here.
				if (e.SeqState != Sequence.OperationCompleted)
				{
					if (this.objSeqPointWrite != null)
					{
						this.objSeqPointWrite.DOAction(Sequence.NoOperation);
					}
				}
			}
			catch (Exception exp)
			{
				// Exceptions are passed on to whoever raised the state event.
				throw (exp);
			}
		}

		#region IView Members

		/// <summary>
		/// Destroy, Hide and Show do nothing and report 0.
		/// </summary>
		ViewResult IView.Destroy()
		{
			return 0;
		}

		ViewResult IView.Hide()
		{
			return 0;
		}

		/// <summary>
		/// This method handles Applet item Notify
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
				// A zero state and states with bit 8 or bit 16 set are ignored before the item is
				// looked up.
				if (lStateInfo == 0)
					return 0;

				if ((lStateInfo & 8) != 0)
					return 0;

				if ((lStateInfo & 16) != 0)
					return 0;

				// The handle is looked up in this view's collection; an unknown handle ends up in
				// the catch below.
				DTGSVItem pApplItem = this.objAppItems.GetItemByHandle(lAppletItemHandle);
				object value = this.objAppItems.GetItemCurrentValue(pApplItem);

				switch (pApplItem.ItemName)
				{
					// private applet items
					case "&&private&&Connect":
						{
							ConnectState connectStateValue = ConnectState.DT_DISCONNECTED;
							connectStateValue = (ConnectState)Convert.ToInt16(this.objAppItems.GetItemCurrentValue("&&private&&Connect"), ParamCommonObjects.AlwaysView.CurrentFrameCulture);
							// Notifications may come from another thread, so these two cases reach
							// their controls through BeginInvoke.
							if (this.InvokeRequired)
							{
								this.BeginInvoke((MethodInvoker)delegate() { OnConnect(connectStateValue); });
							}
							else
							{
								OnConnect(connectStateValue);
							}
							break;
						}
					case "PT__LIN_TYPE":
						{
							if (this.InvokeRequired)
							{
								this.BeginInvoke((MethodInvoker)
									delegate()
									{
										OnUserCurveTypeChanged(value);
									});
							}
							else
							{
								OnUserCurveTypeChanged(value);
							}
							break;
						}
					default:
						{
							// All other items raise their own event only when they are
							// ONLINE_NORMAL_ITEM items.
							DTGSVItemType enumSVItemType = pApplItem.ItemType;
							if (enumSVItemType == DTGSVItemType.ONLINE_NORMAL_ITEM)
							{
								pApplItem.RaiseEvent(value, lStateInfo, bShadowValue);
							}
							break;
						}
				}
			}
			catch (System.Exception exp)
			{
				DebugTrace.LogError(this.strComponentName,
						"Error occured in NotifyChanged:" + exp.Message);
			}

			return 0;

		}

		/// <summary>
		/// On connect , the user curve is enabled or disabled
		/// </summary>
		/// <param name="connectStateValue"></param>
		private void OnConnect(ConnectState connectStateValue)
		{
			// Only disconnected and online states change the commands; any other state leaves them
			// as they are.
			switch (connectStateValue)
			{
				case ConnectState.DT_DISCONNECTED:
					{
						this.userCurve.EnableReadCmdItem = false;
						this.userCurve.EnableWriteCmdItem = false;
						break;
					}
				case ConnectState.DT_ONLINE:
					{
						// Online enablement follows the same rules as ApplyUserAccess: no FDT
						// lock, and neither operator nor maintainer.
						bool blnEnable = !(ParamCommonObjects.FDTLock)
							&& this.objAlwaysView.UserLevel != SV4USER.SV_USER_OPERATOR
							&& this.objAlwaysView.UserLevel != SV4USER.SV_USER_MAINTAINER;
						this.userCurve.EnableReadCmdItem = blnEnable;
						this.userCurve.EnableWriteCmdItem = blnEnable;
						break;
					}
				default:
					break;
			}
		}


		/// <summary>
		/// Must run before the view is used: it creates the item collection, registers all items
		/// and builds the fixed curves.
		/// </summary>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			objAppletItemManager = clsAppletItemManager;
			this.objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
			this.objAlwaysView = ParamCommonObjects.AlwaysView;

			// The working table is allocated here, because ReadPoints below writes into it.
			this.dblLinear21points[0] = new double[22];
			this.dblLinear21points[1] = new double[22];

			// A failed registration is only logged; the view goes on without connection
			// notifications.
			if (this.objAppItems.Register(DataTypeId.DT_BYTE,
										"&&private&&Connect",
										false,
										DTGSVItemType.ONLINE_NORMAL_ITEM) == null)
			{
				DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
			}

			this.userCurve.FreeCurveStartupMode = EnumFreeCurveStartupMode.Fixed_Curve_Only;
			// Registered before any handler can run, since OnUserCurveTypeChanged and
			// cutOffPoint_ValueChanged read it.
			this.objPT__LIN_TYPE = this.objAppItems.Register(DataTypeId.DT_BYTE, "PT__LIN_TYPE", false,
				DTGSVItemType.ONLINE_NORMAL_ITEM);

			//Limit of normal transfer functions
			this.objAppItems.Register(DataTypeId.DT_UINT16, "&&ObjectLimit&&PT__LIN_TYPE", false,
				DTGSVItemType.ONLINE_NORMAL_ITEM);

			// The limit item must already be registered, because LimitTransferFunction writes to
			// it.
			LimitTransferFunction();

			this.objAppItems.Register(DataTypeId.DT_BYTE,
									 "PT__TAB_ENTRY_0", false,
									 DTGSVItemType.ONLINE_NORMAL_ITEM);

			// Hooks the read/write commands on the UI thread; until that runs, clicking them has
			// no effect here.
			if (this.InvokeRequired)
			{
				this.BeginInvoke((MethodInvoker)delegate
				{
					RegisterEvent();
				});
			}
			else
			{
				RegisterEvent();
			}

			// Registers the 22 X and Y items, 00 to 21; 00 is the transfer slot and the other
			// numbers hold the table read by ReadPoints.
			for (int i = 0; i <= 21; i++)
			{
				this.objAppItems.Register(DataTypeId.DT_FLOAT,
					"PT__TAB_X_VAL_" + i.ToString().PadLeft(2, '0'), false,
					DTGSVItemType.ONLINE_NORMAL_ITEM);
				this.objAppItems.Register(DataTypeId.DT_FLOAT,
					"PT__TAB_Y_VAL_" + i.ToString().PadLeft(2, '0'), false,
					DTGSVItemType.ONLINE_NORMAL_ITEM);
			}

			this.objCutOffPoint = this.objAppItems.Register(DataTypeId.DT_FLOAT, "PT__LOW_FLOW_CUT_OFF", false,
				DTGSVItemType.ONLINE_NORMAL_ITEM);
			// Subscribed before objLinearizationPoint exists; cutOffPoint_ValueChanged checks
			// both, so an early event is ignored.
			this.objCutOffPoint.ValueChanged += new EventHandler<ValueChangedEventArgs>(cutOffPoint_ValueChanged);

			this.objLinearizationPoint = this.objAppItems.Register(DataTypeId.DT_FLOAT, "PT__FLOW_LINEAR_SQRT_POINT", false,
				DTGSVItemType.ONLINE_NORMAL_ITEM);

			//Lower limit of the sqrt linearization point
			this.objAppItems.Register(DataTypeId.DT_FLOAT, "&&CurrentLimitMin&&PT__FLOW_LINEAR_SQRT_POINT", false,
				DTGSVItemType.ONLINE_NORMAL_ITEM);
			// Subscribed to the same handler, so either value change redraws the square-root
			// curve.
			this.objLinearizationPoint.ValueChanged += new EventHandler<ValueChangedEventArgs>(cutOffPoint_ValueChanged);

			this.objTableOperationalCode = this.objAppItems.Register(DataTypeId.DT_BYTE, "PT__TAB_OP_CODE", false,
				DTGSVItemType.ONLINE_NORMAL_ITEM);

			// Linear
			this.userCurve.Equation.AddEquation(0);
			// Each equation is added under its curve-type number, which the curve control matches
			// with the PT__LIN_TYPE value.
			this.userCurve.Equation.AddEquationPart(0, "x^1", 0, 100,
				100);

			// SQ Root
			DrawSqRoot(10);

			// Sq Root 1.5
			userCurve.Equation.AddEquation(240);
			userCurve.Equation.AddEquationPart(240, "(x^(3/2))/10",
				0, 100, 5);


			// Sq Root 2.5
			userCurve.Equation.AddEquation(241);
			userCurve.Equation.AddEquationPart(241, "(x^(5/2))/1000",
				0, 100, 5);

			// SQ Root with 5% lower limit
			DrawSqRoot(242);

			// Eukerian 0.5
			userCurve.Equation.AddEquation(20);
			userCurve.Equation.AddEquationPart(20,
				"0.4*x+0.0181*x^2-0.000121*x^3", 0, 100, 5);

			//Eukerian 1.0
			userCurve.Equation.AddEquation(21);
			userCurve.Equation.AddEquationPart(21,
				"0.03*x^2-0.0002*x^3", 0, 100, 5);

			// Read after all equations exist, so the chosen curve type can be shown straight away.
			int linType = Convert.ToInt32(this.objAppItems.GetItemCurrentValue(this.objPT__LIN_TYPE.ItemName));

			if (this.InvokeRequired)
			{
				this.BeginInvoke((MethodInvoker)
					delegate()
					{
						OnUserCurveTypeChanged(linType);
					});
			}
			else
			{
				OnUserCurveTypeChanged(linType);
			}

			// Only type 1 loads its table from the point items at start-up.
			if (linType == 1)
			{
				if (this.InvokeRequired)
				{
					this.BeginInvoke((MethodInvoker)ReadPoints);
				}
				else
				{
					ReadPoints();
				}
			}

			return 0;
		}

		/// <summary>
		/// Runs once per SetAppletItemManagRef call; calling that method again would subscribe the
		/// handlers twice.
		/// </summary>
		private void RegisterEvent()
		{
			this.userCurve.ReadUserCurve += userCurve_ReadUserCurve;
			this.userCurve.WriteUserCurve += userCurve_WriteUserCurve;
		}

		private void userCurve_OnXYObjectsUpdation(object sender, EventArgs e)
		{
			// Does nothing before a view is known, because SavePoints reads item values through
			// it.
			if (this.objAlwaysView == null)
			{
				return;
			}
			SavePoints();
		}

		private void userCurve_OnImportAndLoadfromDB(object sender, EventArgs e)
		{
			// Without a view, ReadPoints could not parse values in the frame culture, so the event
			// is ignored.
			if (this.objAlwaysView == null)
			{
				return;
			}
			ReadPoints();
		}

		ViewResult IView.Show()
		{
			return 0;
		}

		#endregion

		/// <summary>
		/// Refreshes the user curve
		/// </summary>
		internal void RefreshCurve()
		{
			// Redraws the curve without changing any equations or points.
			if (this.userCurve != null)
			{
				this.userCurve.Refresh();
			}
		}
		#endregion

		#region FormElementMethods

		/// <summary>
		/// Overridden dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The item collection is disposed only on an explicit dispose, not from the finalizer
			// path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				// Set to null after disposing, so a second Dispose does not dispose it again.
				if (this.objAppItems != null)
				{
					this.objAppItems.Dispose();
					this.objAppItems = null;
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
			this.grpLinearization = new System.Windows.Forms.GroupBox();
			this.txtStatus = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpsqrtSetting = new System.Windows.Forms.GroupBox();
			this.txtLowerWarningLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtLowerAlarmLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.userCurve = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
			this.dtgLblCmbUnit1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.grpLinearization.SuspendLayout();
			this.grpsqrtSetting.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpLinearization
			// 
			this.grpLinearization.Controls.Add(this.txtStatus);
			this.grpLinearization.Controls.Add(this.grpsqrtSetting);
			this.grpLinearization.Controls.Add(this.userCurve);
			this.grpLinearization.Controls.Add(this.dtgLblCmbUnit1);
			this.grpLinearization.Location = new System.Drawing.Point(17, 12);
			this.grpLinearization.Name = "grpLinearization";
			this.grpLinearization.Size = new System.Drawing.Size(614, 537);
			this.grpLinearization.TabIndex = 0;
			this.grpLinearization.TabStop = false;
			this.grpLinearization.Text = "ENM_USERCURVETYPE_LINEARIZATION";
			// 
			// txtStatus
			// 
			this.txtStatus.AcceptsReturn = false;
			this.txtStatus.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtStatus.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtStatus.AutoSize = true;
			this.txtStatus.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtStatus.CaptionLabel = "Status";
			this.txtStatus.CaptionUnit = "";
			this.txtStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtStatus.CycleTimeText = ((short)(10));
			this.txtStatus.CycleTimeUnit = ((short)(0));
			this.txtStatus.HideSelection = true;
			this.txtStatus.LabelTextId = "DTM_STATUS";
			this.txtStatus.LeftLabel = 0;
			this.txtStatus.LeftText = 155;
			this.txtStatus.LeftUnit = 361;
			this.txtStatus.Lines = new string[0];
			this.txtStatus.Location = new System.Drawing.Point(22, 418);
			this.txtStatus.MaxLength = 32767;
			this.txtStatus.MaxLimt = "";
			this.txtStatus.MinLimt = "";
			this.txtStatus.Multiline = false;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.ObjectNameDispVal = "";
			this.txtStatus.ObjectNameText = "PT__TAB_STATUS";
			this.txtStatus.ObjectNameUnit = "";
			this.txtStatus.PasswordChar = '\0';
			this.txtStatus.ReadOnly = false;
			this.txtStatus.RegisterStatusText = false;
			this.txtStatus.RegisterStatusUnit = false;
			this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtStatus.SetIcon = ((DRAVEVIO.DTM500.Library.ParameterIcon)(4));
			this.txtStatus.SetPrecision = ((ushort)(3));
			this.txtStatus.ShowIcon = false;
			this.txtStatus.Size = new System.Drawing.Size(362, 20);
			this.txtStatus.SuppressResize = true;
			this.txtStatus.TabIndex = 9;
			this.txtStatus.TabStop = false;
			this.txtStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtStatus.TextWidth = 200;
			this.txtStatus.ToolTipIcon = null;
			this.txtStatus.ToolTipText = "TOOLTIP_PARA_TRANSFERFUNC_TABLESTATUS";
			this.txtStatus.UnitTextId = "";
			this.txtStatus.UseSystemPasswordChar = false;
			this.txtStatus.VisibleLabel = true;
			this.txtStatus.VisibleUnit = true;
			this.txtStatus.WidthLabel = 125;
			this.txtStatus.WidthUnit = 0;
			this.txtStatus.WordWrap = true;
			// 
			// grpsqrtSetting
			// 
			this.grpsqrtSetting.Controls.Add(this.txtLowerWarningLimit);
			this.grpsqrtSetting.Controls.Add(this.txtLowerAlarmLimit);
			this.grpsqrtSetting.Location = new System.Drawing.Point(17, 444);
			this.grpsqrtSetting.Name = "grpsqrtSetting";
			this.grpsqrtSetting.Size = new System.Drawing.Size(575, 74);
			this.grpsqrtSetting.TabIndex = 8;
			this.grpsqrtSetting.TabStop = false;
			this.grpsqrtSetting.Text = "PAR_SQRT_SETTING";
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
			this.txtLowerWarningLimit.CaptionLabel = "DTM_LINSQRTPOINT";
			this.txtLowerWarningLimit.CaptionUnit = "%";
			this.txtLowerWarningLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLowerWarningLimit.CycleTimeText = ((short)(0));
			this.txtLowerWarningLimit.CycleTimeUnit = ((short)(0));
			this.txtLowerWarningLimit.HideSelection = true;
			this.txtLowerWarningLimit.LabelTextId = "DTM_LINSQRTPOINT";
			this.txtLowerWarningLimit.LeftLabel = 0;
			this.txtLowerWarningLimit.LeftText = 155;
			this.txtLowerWarningLimit.LeftUnit = 286;
			this.txtLowerWarningLimit.Lines = new string[0];
			this.txtLowerWarningLimit.Location = new System.Drawing.Point(5, 42);
			this.txtLowerWarningLimit.MaxLength = 32767;
			this.txtLowerWarningLimit.MaxLimt = "";
			this.txtLowerWarningLimit.MinLimt = "";
			this.txtLowerWarningLimit.Multiline = false;
			this.txtLowerWarningLimit.Name = "txtLowerWarningLimit";
			this.txtLowerWarningLimit.ObjectNameDispVal = "";
			this.txtLowerWarningLimit.ObjectNameText = "PT__FLOW_LINEAR_SQRT_POINT";
			this.txtLowerWarningLimit.ObjectNameUnit = "%";
			this.txtLowerWarningLimit.PasswordChar = '\0';
			this.txtLowerWarningLimit.ReadOnly = false;
			this.txtLowerWarningLimit.RegisterStatusText = false;
			this.txtLowerWarningLimit.RegisterStatusUnit = false;
			this.txtLowerWarningLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLowerWarningLimit.SetIcon = ((DRAVEVIO.DTM500.Library.ParameterIcon)(4));
			this.txtLowerWarningLimit.SetPrecision = ((ushort)(3));
			this.txtLowerWarningLimit.ShowIcon = true;
			this.txtLowerWarningLimit.Size = new System.Drawing.Size(317, 20);
			this.txtLowerWarningLimit.SuppressResize = true;
			this.txtLowerWarningLimit.TabIndex = 3;
			this.txtLowerWarningLimit.Tag = "1";
			this.txtLowerWarningLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLowerWarningLimit.TextWidth = 125;
			this.txtLowerWarningLimit.ToolTipIcon = null;
			this.txtLowerWarningLimit.ToolTipText = "TOOLTIP_PARA_TRANSFERFUNC_SQROOTPT";
			this.txtLowerWarningLimit.UnitTextId = "";
			this.txtLowerWarningLimit.UseSystemPasswordChar = false;
			this.txtLowerWarningLimit.VisibleLabel = true;
			this.txtLowerWarningLimit.VisibleUnit = true;
			this.txtLowerWarningLimit.WidthLabel = 125;
			this.txtLowerWarningLimit.WidthUnit = 30;
			this.txtLowerWarningLimit.WordWrap = true;
			// 
			// txtLowerAlarmLimit
			// 
			this.txtLowerAlarmLimit.AcceptsReturn = false;
			this.txtLowerAlarmLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerAlarmLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerAlarmLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtLowerAlarmLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtLowerAlarmLimit.AutoSize = true;
			this.txtLowerAlarmLimit.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtLowerAlarmLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtLowerAlarmLimit.CaptionLabel = "DTM_CUTOFF";
			this.txtLowerAlarmLimit.CaptionUnit = "";
			this.txtLowerAlarmLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLowerAlarmLimit.CycleTimeText = ((short)(0));
			this.txtLowerAlarmLimit.CycleTimeUnit = ((short)(0));
			this.txtLowerAlarmLimit.HideSelection = true;
			this.txtLowerAlarmLimit.LabelTextId = "DTM_CUTOFF";
			this.txtLowerAlarmLimit.LeftLabel = 0;
			this.txtLowerAlarmLimit.LeftText = 155;
			this.txtLowerAlarmLimit.LeftUnit = 286;
			this.txtLowerAlarmLimit.Lines = new string[0];
			this.txtLowerAlarmLimit.Location = new System.Drawing.Point(5, 16);
			this.txtLowerAlarmLimit.MaxLength = 32767;
			this.txtLowerAlarmLimit.MaxLimt = "";
			this.txtLowerAlarmLimit.MinLimt = "";
			this.txtLowerAlarmLimit.Multiline = false;
			this.txtLowerAlarmLimit.Name = "txtLowerAlarmLimit";
			this.txtLowerAlarmLimit.ObjectNameDispVal = "";
			this.txtLowerAlarmLimit.ObjectNameText = "PT__LOW_FLOW_CUT_OFF";
			this.txtLowerAlarmLimit.ObjectNameUnit = "%";
			this.txtLowerAlarmLimit.PasswordChar = '\0';
			this.txtLowerAlarmLimit.ReadOnly = false;
			this.txtLowerAlarmLimit.RegisterStatusText = false;
			this.txtLowerAlarmLimit.RegisterStatusUnit = false;
			this.txtLowerAlarmLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLowerAlarmLimit.SetIcon = ((DRAVEVIO.DTM500.Library.ParameterIcon)(4));
			this.txtLowerAlarmLimit.SetPrecision = ((ushort)(3));
			this.txtLowerAlarmLimit.ShowIcon = true;
			this.txtLowerAlarmLimit.Size = new System.Drawing.Size(317, 20);
			this.txtLowerAlarmLimit.SuppressResize = true;
			this.txtLowerAlarmLimit.TabIndex = 2;
			this.txtLowerAlarmLimit.Tag = "1";
			this.txtLowerAlarmLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLowerAlarmLimit.TextWidth = 125;
			this.txtLowerAlarmLimit.ToolTipIcon = null;
			this.txtLowerAlarmLimit.ToolTipText = "TOOLTIP_PARA_TRANSFERFUNC_CUTOFF";
			this.txtLowerAlarmLimit.UnitTextId = "";
			this.txtLowerAlarmLimit.UseSystemPasswordChar = false;
			this.txtLowerAlarmLimit.VisibleLabel = true;
			this.txtLowerAlarmLimit.VisibleUnit = true;
			this.txtLowerAlarmLimit.WidthLabel = 125;
			this.txtLowerAlarmLimit.WidthUnit = 30;
			this.txtLowerAlarmLimit.WordWrap = true;
			// 
			// userCurve
			// 
			this.userCurve.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.FixedCurvesOnly;
			this.userCurve.CurveReadyForDownload = true;
			this.userCurve.EnableReadCmdItem = false;
			this.userCurve.EnableWriteCmdItem = false;
			this.userCurve.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.Fixed_Curve_Only;
			this.userCurve.HelpContextID = 0;
			this.userCurve.Location = new System.Drawing.Point(17, 19);
			this.userCurve.MaxNoOfRows = 22;
			this.userCurve.MaxNoOfRowsNeeded = false;
			this.userCurve.Name = "userCurve";
			this.userCurve.ObjectNameFixedCurves = "PT__LIN_TYPE";
			this.userCurve.ObjectNamePointCount = "PT__TAB_COUNT";
			this.userCurve.ObjectNameX = "";
			this.userCurve.ObjectNameY = "";
			this.userCurve.Size = new System.Drawing.Size(575, 390);
			this.userCurve.TabIndex = 7;
			this.userCurve.UserCurveCaptionID = "DTGUserCurve_Curve";
			this.userCurve.VisibleReadWriteCmdItems = false;
			this.userCurve.X_AxisTitle = "X";
			this.userCurve.X_DuplicatesAllowed = false;
			this.userCurve.X_MaxValue = 100D;
			this.userCurve.X_MinValue = 0D;
			this.userCurve.Y_AxisTitle = "Y";
			this.userCurve.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.Follow_Linearly;
			this.userCurve.Y_MaxValue = 100D;
			this.userCurve.Y_MinValue = 0D;
			// 
			// dtgLblCmbUnit1
			// 
			this.dtgLblCmbUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLblCmbUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLblCmbUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.dtgLblCmbUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.dtgLblCmbUnit1.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLblCmbUnit1.CaptionLabel = "DTM_LINEARIZATIONTYPE";
			this.dtgLblCmbUnit1.CaptionUnit = null;
			this.dtgLblCmbUnit1.ComboWidth = 189;
			this.dtgLblCmbUnit1.CycleTimeCombo = 0;
			this.dtgLblCmbUnit1.DataSource = null;
			this.dtgLblCmbUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.dtgLblCmbUnit1.DropDownHeight = 106;
			this.dtgLblCmbUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dtgLblCmbUnit1.DropDownWidth = 125;
			this.dtgLblCmbUnit1.Editable = true;
			this.dtgLblCmbUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.dtgLblCmbUnit1.FormatInfo = null;
			this.dtgLblCmbUnit1.FormattingEnabled = true;
			this.dtgLblCmbUnit1.IntegralHeight = true;
			this.dtgLblCmbUnit1.ItemHeight = 13;
			this.dtgLblCmbUnit1.LabelTextId = "DTM_LINEARIZATIONTYPE";
			this.dtgLblCmbUnit1.LeftCombo = 155;
			this.dtgLblCmbUnit1.LeftLabel = 0;
			this.dtgLblCmbUnit1.LeftUnit = 350;
			this.dtgLblCmbUnit1.Location = new System.Drawing.Point(315, 418);
			this.dtgLblCmbUnit1.MaxDropDownItems = 8;
			this.dtgLblCmbUnit1.MaxLength = 0;
			this.dtgLblCmbUnit1.Name = "dtgLblCmbUnit1";
			this.dtgLblCmbUnit1.ObjectNameCombo = "PT__LIN_TYPE";
			this.dtgLblCmbUnit1.ObjectNameUnit = "";
			this.dtgLblCmbUnit1.RegisterStatusCombo = false;
			this.dtgLblCmbUnit1.RegisterStatusUnit = false;
			this.dtgLblCmbUnit1.SelectedIndex = -1;
			this.dtgLblCmbUnit1.SelectedItem = null;
			this.dtgLblCmbUnit1.SelectedValue = null;
			this.dtgLblCmbUnit1.SetIcon = ((DRAVEVIO.DTM500.Library.ComboParameterIcon)(4));
			this.dtgLblCmbUnit1.ShowIcon = true;
			this.dtgLblCmbUnit1.Size = new System.Drawing.Size(353, 21);
			this.dtgLblCmbUnit1.Sorted = false;
			this.dtgLblCmbUnit1.SuppressResize = true;
			this.dtgLblCmbUnit1.TabIndex = 10;
			this.dtgLblCmbUnit1.Tag = "1";
			this.dtgLblCmbUnit1.ToolTipIcon = null;
			this.dtgLblCmbUnit1.ToolTipText = "TOOLTIP_PARA_TRANSFERFUNC_LINEARTYPE";
			this.dtgLblCmbUnit1.UnitTextId = "";
			this.dtgLblCmbUnit1.Visible = false;
			this.dtgLblCmbUnit1.VisibleLabel = true;
			this.dtgLblCmbUnit1.VisibleUnit = true;
			this.dtgLblCmbUnit1.WidthLabel = 125;
			this.dtgLblCmbUnit1.WidthUnit = 2;
			// 
			// TransferFunction_new
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Controls.Add(this.grpLinearization);
			this.Name = "TransferFunction_new";
			this.Size = new System.Drawing.Size(649, 564);
			this.grpLinearization.ResumeLayout(false);
			this.grpLinearization.PerformLayout();
			this.grpsqrtSetting.ResumeLayout(false);
			this.grpsqrtSetting.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
