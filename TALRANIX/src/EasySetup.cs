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
    public sealed class EasySetup : HostWindow
    {
        #region Private Members
        private const int BASICDATA_INDEX = 2;
        /// <summary>The steps by their index (BasicData's NextControlIndex: 4 flow measurement, 9 level with two remote seals, closed tank).</summary>
        private static readonly Dictionary<int, Type> dicSteps = new Dictionary<int, Type>
        {
            { BASICDATA_INDEX, typeof(BasicData) }, { 4, typeof(FlowMeasurement) }, { 9, typeof(MeasuringTaskStep5) },
        };
        private IDtm objDtm;
        private string strFunctionCall;
        private Control objStep;
        private int intStepIndex;
        private readonly Panel pnlStep = new Panel { Name = "pnlStep", Location = new Point(0, 0), Size = new Size(760, 560), AutoScroll = true };
        private readonly Button btnNext = new Button { Name = "btnNext", Text = "DTM_NEXT", Location = new Point(596, 568) };
        #endregion

        public EasySetup()
        {
            btnNext.Click += (s, e) => Next();
            btnClose.Location = new Point(680, 568);
            Controls.AddRange(new Control[] { pnlStep, btnNext, btnClose });
            Size = new Size(764, 600);
        }

        protected override bool Start(string invokeId, string functionCall, IDtm dtm)
        {
            objDtm = dtm;
            strFunctionCall = functionCall;
            if (objAlwaysView.IsConnected)
            {
                objAlwaysView.StartSequence(Constants.EASYSETUP_UPLOADSEQUENCE);
            }
            return ShowStep(BASICDATA_INDEX);
        }

        protected override bool PrepareToRelease()
        {
            return (objStep == null) || ((IDtmActiveXControl)objStep).PrepareToRelease();
        }

        protected override void Destroy()
        {
            if (objStep != null)
            {
                ((IView)objStep).Destroy();
            }
        }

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
    }
}
