/*
 * The easy setup window (the SYDENIX menu item "EasySetUp", Constants.MENU_EASY_SETUP): the frame's
 * function control that shows the easy setup steps one after the other. Connected, it reads the device's
 * easy setup data (Easysetup_Upload, adjusted by the always view). It starts with BasicData;
 * Next asks the shown step for the next one (IResource.NextClickedinEasySetup) and shows the step of
 * the index it names, stays where the step names its own index (its validation failed) and closes
 * after the last step. A step that this DTM holds no class for is reported and ends the setup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using SYDENIX;

namespace TALRANIX
{
    public sealed class EasySetup : UserControl, IDtmActiveXControl, IView
    {
        #region Private Members
        private const string strComponentName = "DRAVEVIO DTM 266-PA->EasySetup";
        private const int BASICDATA_INDEX = 2;
        /// <summary>The steps by their index (BasicData's NextControlIndex: 4 flow measurement, 9 level with two remote seals, closed tank).</summary>
        private static readonly Dictionary<int, Type> dicSteps = new Dictionary<int, Type>
        {
            { BASICDATA_INDEX, typeof(BasicData) }, { 4, typeof(FlowMeasurement) }, { 9, typeof(MeasuringTaskStep5) },
        };
        private IAlwaysView objAlwaysView;
        private IDtm objDtm;
        private DTGSVItems objSVItems;
        private string strInvokeID;
        private string strFunctionCall;
        private Control objStep;
        private int intStepIndex;
        private readonly Panel pnlStep = new Panel { Name = "pnlStep", Location = new Point(0, 0), Size = new Size(760, 560), AutoScroll = true };
        private readonly Button btnNext = new Button { Name = "btnNext", Text = "DTM_NEXT", Location = new Point(596, 568) };
        private readonly Button btnClose = new Button { Name = "btnClose", Text = "DTM_CLOSE", Location = new Point(680, 568) };
        #endregion

        public EasySetup()
        {
            btnNext.Click += (s, e) => Next();
            btnClose.Click += (s, e) => objSVItems.CloseActivex(strInvokeID);
            Controls.AddRange(new Control[] { pnlStep, btnNext, btnClose });
            Size = new Size(764, 600);
        }

        #region IDtmActiveXControl
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            IFDTManagerCallback objFDTManagerRef = dtm as IFDTManagerCallback;
            objAlwaysView = (IAlwaysView)(object)objFDTManagerRef.FetchStartAlwaysView();
            IView objIView = this;
            if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall))
            {
                DebugTrace.LogError(strComponentName, "Returning since not registered.");
                return false;
            }
            if (objFDTManagerRef.FetchAppletItemmanager().fncStartFormbyRef(ref objIView, "TALRANIX.EasySetup") != GeneralCodes.OK)
            {
                return false;
            }
            objDtm = dtm;
            strInvokeID = invokeId;
            strFunctionCall = functionCall;
            btnNext.Text = objAlwaysView.LoadResString(btnNext.Text);
            btnClose.Text = objAlwaysView.LoadResString(btnClose.Text);
            if (objAlwaysView.IsConnected)
            {
                objAlwaysView.StartSequence(Constants.EASYSETUP_UPLOADSEQUENCE);
            }
            return ShowStep(BASICDATA_INDEX);
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            return (objStep == null) || ((IDtmActiveXControl)objStep).PrepareToRelease();
        }
        #endregion

        #region Steps
        /// <summary>Ends the shown step and starts the one of the index given, as the frame starts a function control.</summary>
        private bool ShowStep(int intIndex)
        {
            if (objStep != null)
            {
                ((IView)objStep).Destroy();
                pnlStep.Controls.Remove(objStep);
                objStep.Dispose();
            }
            objStep = (Control)Activator.CreateInstance(dicSteps[intIndex]);
            intStepIndex = intIndex;
            pnlStep.Controls.Add(objStep);
            ((IResource)objStep).IsLaunchedFromEasySetUp();
            return ((IDtmActiveXControl)objStep).Init(strInvokeID, strFunctionCall, objDtm);
        }

        /// <summary>Asks the shown step for the next one: stays (the step's own index), ends after the last step, shows the next one or says that this DTM has no such step and ends.</summary>
        private void Next()
        {
            int intNext = intStepIndex;
            bool blnLast = false;
            bool blnError = false;
            ((IResource)objStep).NextClickedinEasySetup(ref intNext, ref blnLast, ref blnError);
            if (blnError || (intNext == intStepIndex && !blnLast))
            {
                return;
            }
            if (!blnLast && !dicSteps.ContainsKey(intNext))
            {
                Dlg.GetInstance.DTGMessageBox(objAlwaysView.LoadResString("EASYSETUP_STEP_NOT_AVAILABLE"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_EASYSETUP"), string.Empty, 0);
                blnLast = true;
            }
            if (blnLast)
            {
                objSVItems.CloseActivex(strInvokeID);
                return;
            }
            ShowStep(intNext);
        }
        #endregion

        #region IView
        ViewResult IView.Destroy()
        {
            if (objStep != null)
            {
                ((IView)objStep).Destroy();
            }
            objSVItems.Dispose();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }
        #endregion
    }
}
