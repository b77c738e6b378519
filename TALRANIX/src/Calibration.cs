/*
 * The calibration window (the SYDENIX menu item "Calibration", Constants.MENU_CALIBRATION): the frame's function
 * control that hosts the calibration pages, PressureSensor and, for a module with static pressure, StaticPressure,
 * with the always view, the sequence manager, texts, access rights and cyclic values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using SYDENIX;

namespace TALRANIX
{
    /// <summary>
    /// Hosts the pressure sensor page always and the static pressure page only for differential,
    /// gage and absolute pressure modules; Start builds the pages, ApplyUserAccess keeps access and
    /// cyclic reading in step with the lock and connection, and PrepareToRelease cleans them up.
    /// </summary>
    public sealed class Calibration : HostWindow
    {
        #region Private Members
        /// <summary>
        /// Records whether the cyclic controls are currently registered; ApplyUserAccess compares
        /// it with the connection state, so registration changes only on a transition.
        /// </summary>
        private bool blnCyclic;
        private readonly PressureSensor objPressureSensor = new PressureSensor { Location = new Point(0, 0) };
        /// <summary>
        /// Stays null unless Start finds a module with static pressure, and every use checks for
        /// null.
        /// </summary>
        private StaticPressure objStaticPressure;
        private readonly DTGCtrlItemHandler objItemHandler = new DTGCtrlItemHandler();
        #endregion

        public Calibration()
        {
            btnClose.Location = new Point(530, 380);
            Controls.AddRange(new Control[] { objPressureSensor, btnClose, objItemHandler });
            Size = new Size(620, 410);
        }

        protected override bool Start(string invokeId, string functionCall, IDtm dtm)
        {
            // the static pressure nodes of Parameterize show for the same modules
            bool blnStatic = objAlwaysView.ModuleType == ModuleSensorType.DifferentialPressure || objAlwaysView.ModuleType == ModuleSensorType.GagePressure || objAlwaysView.ModuleType == ModuleSensorType.AbsolutePressure;
            // Each page goes through the same order: always view, registration with the item
            // manager, sequence manager, its records and events, then its texts.
            objPressureSensor.SetAlwaysView = objAlwaysView;
            objAppletItemManager.fncRegisterView(objPressureSensor);
            objPressureSensor.SetSequenceManager = objSeqManager;
            objPressureSensor.RegisterRecordsAndEvents();
            objPressureSensor.ApplyResources();
            if (blnStatic)
            {
                // Placed at y 232, below the pressure sensor page, which sits at the top.
                objStaticPressure = new StaticPressure { Location = new Point(0, 232) };
                Controls.Add(objStaticPressure);
                objStaticPressure.SetAlwaysView = objAlwaysView;
                objAppletItemManager.fncRegisterView(objStaticPressure);
                objStaticPressure.SetSequenceManager = objSeqManager;
                objStaticPressure.RegisterRecordsAndEvents();
                objStaticPressure.ApplyResources();
            }
            // the pages' fields are bound here; their measured values are read cyclically by ApplyUserAccess
            objItemHandler.Register(objAppletItemManager, (IResource)objAlwaysView);
            // Because blnCyclic starts false, this first call also registers the cyclic controls
            // when the device is already connected.
            ApplyUserAccess();
            if (objAlwaysView.IsConnected)
            {
                // The upload follows blnStatic: modules with static pressure run
                // Seq_Calibration_Upload and all others run Seq_Calibration_Upload_NONDP; nothing
                // is read while offline.
                objAlwaysView.ForceSequence(blnStatic ? "Seq_Calibration_Upload" : "Seq_Calibration_Upload_NONDP");
            }
            return true;
        }

        protected override bool PrepareToRelease()
        {
            // objSVItems also serves as the released flag: it is disposed and set to null here, so
            // a second call, and any later ApplyUserAccess, does nothing.
            if (objSVItems != null)
            {
                objPressureSensor.Cleanup();
                if (objStaticPressure != null)
                {
                    objStaticPressure.Cleanup();
                }
                objAppletItemManager.fncUnRegisterView(this);
                objSVItems.Dispose();
                objSVItems = null;
            }
            return true;
        }

        /// <summary>The adjust buttons follow the FDT lock and the user; the measured values are read cyclically while connected.</summary>
        protected override void ApplyUserAccess()
        {
            if (objSVItems == null)
            {
                return;
            }
            bool blnLocked = IsFdtLocked;
            // The connection is read from the private Connect item and counts only when it equals
            // CONNECT_STATE_CONNECTED; any other state reads as disconnected.
            bool blnConnected = Convert.ToInt32(objSVItems.GetItemCurrentValue("&&private&&Connect"), objAlwaysView.CurrentFrameCulture) == (int)ConnectState.CONNECT_STATE_CONNECTED;
            objPressureSensor.ApplyUserAccess(blnLocked);
            if (objStaticPressure != null)
            {
                objStaticPressure.ApplyUserAccess(blnLocked);
            }
            // Cyclic reading changes only on a transition: connecting registers the cyclic
            // controls, disconnecting unregisters them, and repeated calls with an unchanged state
            // leave them as they are.
            if (blnConnected != blnCyclic)
            {
                blnCyclic = blnConnected;
                if (blnConnected)
                {
                    objPressureSensor.RegisterCyclicControls(objAppletItemManager, (IResource)objAlwaysView);
                }
                else
                {
                    objPressureSensor.UnRegisterCyclicControls(objAppletItemManager, (IResource)objAlwaysView);
                }
                // When the static pressure page exists, it follows the same transition as the
                // pressure sensor page.
                if (objStaticPressure != null && blnConnected)
                {
                    objStaticPressure.RegisterCyclicControls(objAppletItemManager, (IResource)objAlwaysView);
                }
                else if (objStaticPressure != null)
                {
                    objStaticPressure.UnRegisterCyclicControls(objAppletItemManager, (IResource)objAlwaysView);
                }
            }
        }
    }
}
