/*
 * Stands in for the frame's user-message handling. It registers as a view on the manager and on
 * the user-message item. When that item gets the path of a message file, it records the file's
 * title, buttons and prompt, writes an answer file beside it and puts that file's path back into
 * the item. Tests set Answer or AnswerFor before the DTM asks, then read Messages or Prompts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace Tests
{
    /// <summary>
    /// Answers a DTM's messages as the frame does (stubs/Frame/FrameMessages.cs), without a box, with the
    /// given answer; keeps each message as "title|buttons|prompt".
    /// </summary>
    internal sealed class FrameAnswers : IView
    {
        private const string USER_MESSAGE = "&&private_Fdt&&UserMessage";
        private readonly IAppletItemManager objManager;
        private readonly List<string> lstMessages = new List<string>();
        /// <summary>
        /// Stays -1 until SetAppletItemManagRef registers at the item. NotifyChanged ignores every
        /// handle but this one.
        /// </summary>
        private int intHandle = -1;
        /// <summary>
        /// Written into every answer file unless AnswerFor is set.
        /// </summary>
        internal string Answer = "Ignore";
        /// <summary>The answer for each prompt, where it is not always the same.</summary>
        internal Func<string, string> AnswerFor;

        internal FrameAnswers(IAppletItemManager manager)
        {
            objManager = manager;
            objManager.fncRegisterView(this);
        }

        internal List<string> Messages
        {
            // Returns a copy taken under the lock, so callers can iterate while NotifyChanged
            // keeps adding.
            get { lock (lstMessages) { return new List<string>(lstMessages); } }
        }

        /// <summary>The prompts alone.</summary>
        internal List<string> Prompts
        {
            // Cuts each entry after its second '|'; for example, T|OK|Line one gives Line one. A
            // '|' inside the prompt stays, since only the first two count.
            get { return Messages.ConvertAll(s => s.Substring(s.IndexOf('|', s.IndexOf('|') + 1) + 1)); }
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return (ViewResult)objManager.fncRegisterViewAtAppletItem(USER_MESSAGE, false, lViewHandle, ref intHandle, 0, 0);
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string strFile = string.Empty;
            objManager.fncGetStringValue(intHandle, ref strFile);
            // Trailing NUL characters of the item's string are removed before it is used as a
            // path.
            strFile = strFile.Trim('\0');
            // Skips other items, an empty value, and the _RES path this class puts back itself, so
            // an answer is never answered again.
            if (lAppletItemHandle != intHandle || strFile.Length == 0 || strFile.EndsWith("_RES", StringComparison.Ordinal))
            {
                return ViewResult.OK;
            }
            XmlDocument objMessage = new XmlDocument();
            objMessage.Load(strFile);
            XmlElement objRoot = objMessage.DocumentElement;
            lock (lstMessages)
            {
                // Title, Buttons and Prompt must all be child elements of the root; a missing one
                // makes the indexer return null and this line throw.
                lstMessages.Add(objRoot["Title"].InnerText + "|" + objRoot["Buttons"].InnerText + "|" + objRoot["Prompt"].InnerText);
            }
            // When AnswerFor is set, it picks the result from the prompt; otherwise Answer is
            // used.
            File.WriteAllText(strFile + "_RES", "<UserMessageResponse><Result>" + (AnswerFor == null ? Answer : AnswerFor(objRoot["Prompt"].InnerText)) + "</Result><Title/></UserMessageResponse>");
            // The answer path is put from a pool thread rather than inside this notification call.
            ThreadPool.QueueUserWorkItem(o => objManager.fncPutStringValue(intHandle, strFile + "_RES"));
            return ViewResult.OK;
        }

        public ViewResult Show() { return ViewResult.OK; }
        public ViewResult Hide() { return ViewResult.OK; }
        public ViewResult Destroy() { return ViewResult.OK; }
    }
}
