using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Message dialog through the frame, used when the frame does not allow private dialogs.
    /// SendUserMessage writes a message file
    ///   &lt;UserMessage&gt;&lt;Title/&gt;&lt;Prompt/&gt;&lt;Buttons/&gt;&lt;DefaultButton/&gt;&lt;Icon/&gt;&lt;HelpFile/&gt;&lt;HelpTopic/&gt;&lt;/UserMessage&gt;
    /// (enum names of MessageBoxButtons, MessageBoxDefaultButton, MessageBoxIcon) and Dlg puts its
    /// path into &amp;&amp;private_Fdt&amp;&amp;UserMessage. The frame shows it, writes the answer file
    /// &lt;path&gt;_RES as &lt;UserMessageResponse&gt;&lt;Result&gt;Yes&lt;/Result&gt;&lt;Title/&gt;&lt;/UserMessageResponse&gt;
    /// (a DialogResult name) and puts "&lt;path&gt;_RES" into the same item.
    /// </summary>
    public class cXMLDlg
    {
        private const string RESPONSE = "_RES";
        private const DialogResult NoUserResponse = (DialogResult)(-1);

        /// <summary>XML schema path of the frame (&amp;&amp;private_FDT&amp;&amp;XMLSchemaPath).</summary>
        public string XMLPath { get; set; }

        /// <summary>Path of the last message file written.</summary>
        public string Link2MessageFile { get; private set; }

        public static string ResponseIdentifier
        {
            get { return RESPONSE; }
        }

        /// <summary>Writes the message file into sDirectory; returns its path, or empty on failure.</summary>
        public string SendUserMessage(string sDirectory, string prompt, string title, MessageBoxButtons buttons,
            MessageBoxDefaultButton defButton, MessageBoxIcon icon, string helpFile, int helpTopic)
        {
            try
            {
                string sFile = Path.Combine(sDirectory, "DTGUserMessage_" + Guid.NewGuid().ToString("N") + ".xml");
                XmlDocument oDoc = new XmlDocument();
                XmlElement oRoot = oDoc.CreateElement("UserMessage");
                oDoc.AppendChild(oRoot);
                AddElement(oRoot, "Title", title);
                AddElement(oRoot, "Prompt", prompt);
                AddElement(oRoot, "Buttons", buttons.ToString());
                AddElement(oRoot, "DefaultButton", defButton.ToString());
                AddElement(oRoot, "Icon", icon.ToString());
                AddElement(oRoot, "HelpFile", helpFile);
                AddElement(oRoot, "HelpTopic", helpTopic.ToString(System.Globalization.CultureInfo.InvariantCulture));
                oDoc.Save(sFile);
                Link2MessageFile = sFile;
                return sFile;
            }
            catch (IOException ioExc)
            {
                Publics.TraceMessage(TraceLvl.Error, "cXMLDlg: " + ioExc.Message);
            }
            catch (UnauthorizedAccessException accExc)
            {
                Publics.TraceMessage(TraceLvl.Error, "cXMLDlg: " + accExc.Message);
            }
            return string.Empty;
        }

        /// <summary>Reads and deletes the frame's answer file; NoUserResponse (-1) when it holds no answer.</summary>
        public DialogResult GetUserMessageReturn(string sResponseFile, ref string title)
        {
            DialogResult dres = NoUserResponse;
            try
            {
                XmlDocument oDoc = new XmlDocument();
                oDoc.Load(sResponseFile);
                XmlNode oResult = oDoc.SelectSingleNode("/UserMessageResponse/Result");
                XmlNode oTitle = oDoc.SelectSingleNode("/UserMessageResponse/Title");
                if (oTitle != null)
                    title = oTitle.InnerText;
                DialogResult dParsed;
                if (oResult != null && Enum.TryParse(oResult.InnerText.Trim(), true, out dParsed))
                    dres = dParsed;
                File.Delete(sResponseFile);
            }
            catch (XmlException xmlExc)
            {
                Publics.TraceMessage(TraceLvl.Error, "cXMLDlg: " + xmlExc.Message);
            }
            catch (IOException ioExc)
            {
                Publics.TraceMessage(TraceLvl.Error, "cXMLDlg: " + ioExc.Message);
            }
            catch (UnauthorizedAccessException accExc)
            {
                Publics.TraceMessage(TraceLvl.Error, "cXMLDlg: " + accExc.Message);
            }
            return dres;
        }

        private static void AddElement(XmlElement oParent, string sName, string sText)
        {
            XmlElement oElem = oParent.OwnerDocument.CreateElement(sName);
            oElem.InnerText = sText ?? string.Empty;
            oParent.AppendChild(oElem);
        }
    }
}
