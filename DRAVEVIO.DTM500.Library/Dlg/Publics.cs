namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Trace levels of Publics.TraceMessage.</summary>
    public enum TraceLvl
    {
        Error = 1,
        Warning = 2,
        Info = 3,
        TraceDebug = 4
    }

    /// <summary>Shared services of the Dlg: the resource server of the current country code and the trace.</summary>
    public static class Publics
    {
        private const string COMPONENT_NAME = "DTGDlg";

        /// <summary>Resource server of the current country code; Dlg replaces it when &amp;&amp;private&amp;&amp;CountryCode changes.</summary>
        public static ResourceServer objResourceServer = new ResourceServer(1033);

        public static void TraceMessage(TraceLvl level, string message)
        {
            Severity enmSeverity = Severity.debug;
            switch (level)
            {
                case TraceLvl.Error:
                    enmSeverity = Severity.error;
                    break;
                case TraceLvl.Warning:
                    enmSeverity = Severity.SEV_WARNING;
                    break;
                case TraceLvl.Info:
                    enmSeverity = Severity.informational;
                    break;
            }
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, enmSeverity, message);
        }
    }
}
