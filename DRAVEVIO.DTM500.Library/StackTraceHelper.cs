using System;
using System.Reflection;
using System.Text;
using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    /** \brief Provide static function to help on StackTrace */
    public static class StackTraceHelper
    {
        /** \brief Convert the stacktrace to a string
         * 
         * \remarks remove the stacktrace to the wrapFilter class
         * \param stackTrace stackTrace to convert
         * \return the StackTrace
         */
        public static string StackTraceToString(StackTrace stackTrace)
        {
            StringBuilder sb = new StringBuilder(256);

            StackFrame[] stackFrame = stackTrace.GetFrames();

            for (int count = 1; count < stackFrame.Length; count++)
            {
                StackFrame sf = stackFrame[count];
                MethodBase methodBase = sf.GetMethod();
                sb.Append(string.Format("at {0}:{1} ", (methodBase.ReflectedType != null) ? methodBase.ReflectedType.Name : String.Empty, methodBase.Name));
            }

            return sb.ToString();
        }
    }
}
