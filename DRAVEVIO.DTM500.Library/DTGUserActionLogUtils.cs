using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /** \brief Provide a console log utilisation */
    public static class DTGUserActionLogUtils
    {
        /** \brief Log the Exposed log 
         * 
         * \remarks the logged information will be append to the done information separated by ':'
         * \param exposed the exposed
         * \param loggedInfo the logged information
         */
        public static void Log(IExposed exposed,string loggedInfo)
        {
            Log(exposed,loggedInfo,null);
        }
        
        /** \brief Log the Exposed log
         * 
         * \param exposed the exposed
         * \param loggedInfo the logged information
         * \param suffixLog the action done
        */
        public static void Log(IExposed exposed, string loggedInfo, string suffixLog)
        {
            MethodInvoker methodInvoker = new MethodInvoker(delegate { if(exposed != null){ exposed.GetUserActionLog().Log(loggedInfo,suffixLog); } }); // Do not invoke on the GUI thread.
            methodInvoker.BeginInvoke(null, null); // Run the code asynchronously.
        } 
  }
}
