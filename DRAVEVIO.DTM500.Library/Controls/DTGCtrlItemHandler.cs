/*
 * The invisible control of a window that binds every DTG control of its parent (each IRegUnregister
 * among the parent's controls and their containers) to the applet items, commits, discards and
 * reports their edits as one, and reloads their texts when the country code changes
 * (DTGCtrlItemHandlerView).
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGCtrlItemHandler : UserControl
    {
        #region Data members
        private const string strComponentName = "DTGCtrlItemHandler";
        private readonly List<IRegUnregister> lstControls = new List<IRegUnregister>();
        private DTGCtrlItemHandlerView objView;
        #endregion

        /// <summary>Whether the controls are registered.</summary>
        public bool RegisterStatus { get; set; }

        #region Registration
        /// <summary>Registers every DTG control of the parent with the applet item manager.</summary>
        public GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
        {
            if (RegisterStatus)
            {
                UnRegister();
            }
            lstControls.Clear();
            if (Parent != null)
            {
                Collect(Parent.Controls);
            }
            GeneralCodes enmResult = GeneralCodes.OK;
            foreach (IRegUnregister objControl in lstControls)
            {
                if (objControl.Register(objAppletItemManager, objResource) != GeneralCodes.OK)
                {
                    enmResult = GeneralCodes.E_FAIL;
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Warning, "Register failed for " + ((Control)objControl).Name);
                }
            }
            objView = new DTGCtrlItemHandlerView();
            objView.AppletItemManager = objAppletItemManager;
            objView.SetControlRef = this;
            objView.RegisterView();
            RegisterStatus = true;
            return enmResult;
        }

        private void Collect(Control.ControlCollection objControls)
        {
            foreach (Control objControl in objControls)
            {
                IRegUnregister objRegUnregister = objControl as IRegUnregister;
                if (objRegUnregister != null)
                {
                    lstControls.Add(objRegUnregister);
                }
                else
                {
                    Collect(objControl.Controls);
                }
            }
        }

        public GeneralCodes UnRegister()
        {
            foreach (IRegUnregister objControl in lstControls)
            {
                objControl.UnRegister();
            }
            if (objView != null)
            {
                objView.UnRegisterView();
                objView = null;
            }
            RegisterStatus = false;
            return GeneralCodes.OK;
        }
        #endregion

        #region Edits
        public void CommitDataChanges()
        {
            foreach (IRegUnregister objControl in lstControls)
            {
                objControl.CommitParameterChange();
            }
        }

        public void DiscardDataChanges()
        {
            foreach (IRegUnregister objControl in lstControls)
            {
                objControl.DiscardParameterChange();
            }
        }

        /// <summary>Invalid when one control holds an invalid edit, else Modified when one holds an edit.</summary>
        public DataState ControlDataModifiedStatus()
        {
            DataState enmState = DataState.Unchanged;
            foreach (IRegUnregister objControl in lstControls)
            {
                DataState enmControlState = objControl.ControlDataChanged();
                if (enmControlState == DataState.Invalid)
                {
                    return DataState.Invalid;
                }
                if (enmControlState == DataState.Modified)
                {
                    enmState = DataState.Modified;
                }
            }
            return enmState;
        }
        #endregion

        /// <summary>Reloads the texts of every control (on the window's thread).</summary>
        public bool RefreshResourceString()
        {
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                {
                    BeginInvoke((MethodInvoker)delegate { RefreshResourceString(); });
                }
                return true;
            }
            bool blnResult = true;
            foreach (IRegUnregister objControl in lstControls)
            {
                blnResult &= objControl.RefreshResourceString();
            }
            return blnResult;
        }
    }
}
