/*
 * Keeps a cached country code in step with a host-managed item and asks the bound control to
 * reload its strings when that code changes. The host supplies the item manager through
 * AppletItemManager, and RegisterView enrolls the view. SetAppletItemManagRef links the view to
 * the country item and reads the starting value. NotifyChanged rereads the value on relevant
 * notices, and UnRegisterView undoes both registrations.
 */
using System;
using DTGCtrlItemHandler;


namespace DRAVEVIO.DTM500.Library
{
	internal class DTGCtrlItemHandlerView : IView
	{
		
		private int intCountryCode = 0;
		private int intCountryCodeHandle = 0;

		private IAppletItemManager objAppletItemManager;
		        
		private int intViewHandle = 0;
		private DTGCtrlItemHandler objControl;

        ViewResult IView.Destroy()
        {
            return ViewResult.vrNO_ERROR;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.vrNO_ERROR;
        }

        ViewResult IView.Show()
        {
            return ViewResult.vrNO_ERROR;
        }
        

        //INTERFACE : IView
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
         
            double discard = 0;

            intViewHandle = lViewHandle;
            // Uses the objAppletItemManager field, so AppletItemManager must be set first; the
            // returned handle is kept for matching notices and for unregistering.
            GeneralCodes arc = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&CountryCode", false, intViewHandle, ref intCountryCodeHandle, 0, 0);

            if (arc == GeneralCodes.dgcSUCCESS)
            {
                arc = objAppletItemManager.fncGetUIntValue(intCountryCodeHandle, ref discard);
                if (arc == GeneralCodes.dgcSUCCESS)
                {
                    // Convert.ToInt32 rounds the double to the nearest integer; if the read fails,
                    // the code stays at its previous value.
                    intCountryCode = Convert.ToInt32(discard);
                }

            }


            return ViewResult.vrNO_ERROR;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            // A lStateInfo of 12 has bit 8 set and returns early, while 4 passes on to the handle
            // check.
            if (lStateInfo == 0 || ((lStateInfo & 8) == 8))
            {
                return ViewResult.vrNO_ERROR;
            }

            if (lAppletItemHandle == intCountryCodeHandle)
            {

                // Kept so a refresh happens only on a real change; a failed read leaves the code
                // unchanged and skips the refresh.
                int intbkupCountryCode = intCountryCode;
                double discard = 0;

                GeneralCodes arc = objAppletItemManager.fncGetUIntValue(intCountryCodeHandle, ref discard);
                if (arc == GeneralCodes.dgcSUCCESS)
                {
                    intCountryCode = Convert.ToInt32(discard);
                }

                if (intbkupCountryCode != intCountryCode)
                {
                    // SetControlRef must have been set before any change notice arrives.
                    objControl.RefreshResourceString();
                }

            }

            return ViewResult.vrNO_ERROR;
            
        }



        //Public Methodes

        internal GeneralCodes RegisterView()
        {
            return objAppletItemManager.fncRegisterView(this);
        }


        internal GeneralCodes UnRegisterView()
        {
            // Detaches from the country item first, using the handles stored at registration.
            objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, intCountryCodeHandle, false);
            return objAppletItemManager.fncUnRegisterView(this);
        }

        internal DTGCtrlItemHandler SetControlRef
        {
            set
            {
                objControl = value;
            }
        }

        internal IAppletItemManager AppletItemManager
        {
            get
            {
                return objAppletItemManager;
            }
            set
            {
                objAppletItemManager = value;
            }
        }

        
	}
	
}
