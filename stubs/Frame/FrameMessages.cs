// Stand-in for the FDT frame's user dialogs and error display for a DTM that may not open its own
// dialogs: Dlg (020) writes a message file and puts its path into &&private_Fdt&&UserMessage; the
// frame shows the message, writes the answer file <path>_RES
// (<UserMessageResponse><Result>DialogResult name</Result><Title/></UserMessageResponse>) and puts
// "<path>_RES" into the same item. Texts Dlg puts into &&private_Fdt&&ErrorMessage are collected.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace FrameStandIn
{
    public sealed class FrameMessages : IView
    {
        #region Declaration Section
        private const string USER_MESSAGE = "&&private_Fdt&&UserMessage";
        private const string ERROR_MESSAGE = "&&private_Fdt&&ErrorMessage";
        private const string RESPONSE = "_RES";
        private readonly IAppletItemManager objManager;
        private readonly Control objOwner;
        private readonly List<string> lstErrorMessages = new List<string>();
        private int intUserMessageHdl = -1;
        private int intErrorMessageHdl = -1;
        #endregion

        #region Events
        /// <summary>Raised with each error text the DTM hands to the frame.</summary>
        public event Action<string> ErrorMessage;
        #endregion

        #region Constructors
        /// <summary>
        /// Watches the message items of a DTM's item manager. With an owner whose window exists the
        /// message is shown later on the owner's thread, as a frame does; otherwise at once.
        /// </summary>
        public FrameMessages(IAppletItemManager manager, Control owner)
        {
            objManager = manager;
            objOwner = owner;
            objManager.fncRegisterView(this);
        }
        #endregion

        #region Properties
        /// <summary>The error texts received so far.</summary>
        public List<string> ErrorMessages
        {
            get { return lstErrorMessages; }
        }
        #endregion

        #region IView Members
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objManager.fncRegisterViewAtAppletItem(USER_MESSAGE, false, lViewHandle, ref intUserMessageHdl, 0, 0);
            objManager.fncRegisterViewAtAppletItem(ERROR_MESSAGE, false, lViewHandle, ref intErrorMessageHdl, 0, 0);
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string strValue = string.Empty;
            if (lAppletItemHandle <= 0 || objManager.fncGetStringValue(lAppletItemHandle, ref strValue) != GeneralCodes.OK)
            {
                return ViewResult.OK;
            }
            strValue = strValue.Trim('\0');
            if (lAppletItemHandle == intUserMessageHdl && strValue.Length > 0 && !strValue.EndsWith(RESPONSE, StringComparison.Ordinal))
            {
                if (objOwner != null && objOwner.IsHandleCreated)
                {
                    objOwner.BeginInvoke((MethodInvoker)delegate { Answer(strValue); });
                }
                else
                {
                    Answer(strValue);
                }
            }
            else if (lAppletItemHandle == intErrorMessageHdl && strValue.Length > 0)
            {
                lstErrorMessages.Add(strValue);
                Action<string> objHandler = ErrorMessage;
                if (objHandler != null)
                {
                    objHandler(strValue);
                }
            }
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            objManager.fncUnRegisterView(this);
            return ViewResult.OK;
        }
        #endregion

        #region Answer
        /// <summary>Shows the message of the file and hands the user's answer back to the DTM.</summary>
        private void Answer(string strMessageFile)
        {
            XmlDocument objMessage = new XmlDocument();
            objMessage.Load(strMessageFile);
            XmlElement objRoot = objMessage.DocumentElement;
            DialogResult enmResult = MessageBox.Show(objOwner, Text(objRoot, "Prompt"), Text(objRoot, "Title"),
                Parse(Text(objRoot, "Buttons"), MessageBoxButtons.OK), Parse(Text(objRoot, "Icon"), MessageBoxIcon.None),
                Parse(Text(objRoot, "DefaultButton"), MessageBoxDefaultButton.Button1));

            XmlDocument objResponse = new XmlDocument();
            XmlElement objResponseRoot = objResponse.CreateElement("UserMessageResponse");
            objResponse.AppendChild(objResponseRoot);
            objResponseRoot.AppendChild(objResponse.CreateElement("Result")).InnerText = enmResult.ToString();
            objResponseRoot.AppendChild(objResponse.CreateElement("Title")).InnerText = Text(objRoot, "Title");
            objResponse.Save(strMessageFile + RESPONSE);
            objManager.fncPutStringValue(intUserMessageHdl, strMessageFile + RESPONSE);
        }

        private static string Text(XmlElement objRoot, string strName)
        {
            XmlElement objElement = objRoot[strName];
            return objElement == null ? string.Empty : objElement.InnerText;
        }

        private static T Parse<T>(string strValue, T enmDefault) where T : struct
        {
            T enmValue;
            return Enum.TryParse(strValue, out enmValue) ? enmValue : enmDefault;
        }
        #endregion
    }
}
