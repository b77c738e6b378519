/*
 * Trace output of the framework: DTGDebuggerHelper (one instance) and DebugTrace, both writing to
 * System.Diagnostics.Trace.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Writes trace messages of the framework's components.
    /// </summary>
    public sealed class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper objInstance = new DTGDebuggerHelper();

        private DTGDebuggerHelper()
        {
        }

        /// <summary>The one instance.</summary>
        public static DTGDebuggerHelper GetInstance
        {
            get { return objInstance; }
        }

        /// <summary>Writes one line: time, severity, component, message.</summary>
        public void DTGTraceMessage(string strComponent, Severity enmSeverity, string strMessage)
        {
            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:HH:mm:ss.fff} {1} [{2}] {3}",
                DateTime.Now, enmSeverity, strComponent, strMessage));
        }
    }

    /// <summary>
    /// Error traces of the device views.
    /// </summary>
    public static class DebugTrace
    {
        public static void LogError(string strComponent, string strMessage)
        {
            LogError(strComponent, Severity.Error, strMessage);
        }

        public static void LogError(string strComponent, Severity enmSeverity, string strMessage)
        {
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponent, enmSeverity, strMessage);
        }
    }
}
