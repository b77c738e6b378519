// Stand-in for the field device behind the frame's communication channel (FrameChannel.cs): a HART
// or PROFIBUS DPV1 device that answers from a plain per-device data file and keeps what is written.
//
// Data file (XML; numbers decimal or 0x-hex; data as hex byte pairs, blanks allowed):
//
//   <Device protocol="HART" answers="true">
//     <Identity manufacturerId="0x1A" deviceType="0x0A" deviceId="0x000102" tag="PT-101"
//               pollAddress="0" preambles="5" universalRevision="5" deviceRevision="1"
//               softwareRevision="1" hardwareRevision="1" flags="0" deviceStatus="0"/>
//     <Command number="1" data="0C 42C80000"/>                  stored data of a command
//     <Command number="9" readOnly="true" data="..."/>           request bytes only select
//     <Command number="130" request="01" data="..."/>           answer to exactly these request bytes
//     <Command number="48" data="..." response="8"/>            response code (byte 1) to give
//   </Device>
//
//   <Device protocol="PROFIBUS" busAddress="5" answers="true">
//     <Slot slot="0" index="26" data="001A"/>                    DPV1 data of a slot and index
//     <Slot slot="4" index="41" selectedBy="4/40"/>              a table: its elements are chosen by
//     <Slot slot="4" index="41" element="1" data="..."/>         the number stored under 4/40
//     <Slot slot="4" index="12" readOnly="true" data="..."/>     a write to it is refused
//   </Device>
//
// HART: command 0 answers the identity in the command 0 layout (254, manufacturer id, device type,
// preambles, universal revision, device revision, software revision, hardware revision * 8, flags,
// device id in 3 bytes); command 11 answers it too when its request bytes are the packed tag, and
// gets no answer otherwise. Any other command answers the data stored under it. A request that
// carries bytes stores them under its command (a write; the answer echoes them), unless the file
// has an entry with exactly these request bytes or marks the command readOnly (a read whose bytes
// select: the stored data is answered, nothing is stored). A command without data answers
// response code 64 (not implemented). A write reaches no other command, except HART's universal
// writes: the bytes of 17 (message), 18 (tag, descriptor, date) and 19 (final assembly number) are
// also what 12, 13 and 16 then answer (same layout), where the file has those commands.
// PROFIBUS: a read returns the bytes stored under slot and index (unknown ones answer the DPV1
// error 80 B0 00, invalid index); a write stores its bytes under slot and index (a readOnly one is
// refused with 80 B6 00, access denied). For a table slot and
// index both go to the element that the selecting slot and index's stored number (big-endian) chooses.
// answers="false" (or Answers = false) makes the device mute: its data requests get no answer.
// pollAddress / busAddress, when given, must match the address a connect asks for.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;

namespace FrameStandIn
{
    /// <summary>The answer of a HART device to one command.</summary>
    public sealed class HartAnswer
    {
        public byte[] Data;
        public byte CommandResponse;
        public byte DeviceStatus;
    }

    /// <summary>A HART or PROFIBUS DPV1 device that answers from its data file.</summary>
    public sealed class Device
    {
        #region Declaration Section
        public const string HART = "HART";
        public const string PROFIBUS = "PROFIBUS";
        private const byte CMD_NOT_IMPLEMENTED = 64;
        /// <summary>HART's universal write commands and the read commands that answer what they wrote.</summary>
        private static readonly Dictionary<int, string> dictUniversalReads = new Dictionary<int, string> { { 17, "12" }, { 18, "13" }, { 19, "16" } };

        private readonly object objLock = new object();
        private readonly XmlDocument objDocument = new XmlDocument();
        private readonly Dictionary<string, byte[]> dictData = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, byte> dictResponse = new Dictionary<string, byte>();
        private readonly HashSet<int> setReadOnly = new HashSet<int>();
        private readonly HashSet<string> setReadOnlySlots = new HashSet<string>();
        private readonly Dictionary<string, string> dictSelectedBy = new Dictionary<string, string>();
        private readonly XmlElement objIdentity;
        private string strFileName;
        #endregion

        #region Constructors
        /// <summary>Loads the device from its data file.</summary>
        public Device(string fileName)
        {
            strFileName = fileName;
            objDocument.Load(fileName);
            XmlElement objRoot = objDocument.DocumentElement;
            Protocol = objRoot.GetAttribute("protocol").ToUpperInvariant();
            if (Protocol != HART && Protocol != PROFIBUS)
            {
                throw new FormatException(fileName + ": protocol must be HART or PROFIBUS");
            }
            Answers = objRoot.GetAttribute("answers") != "false";
            BusAddress = objRoot.GetAttribute("busAddress");
            objIdentity = objRoot["Identity"];
            foreach (XmlElement objEntry in objRoot.SelectNodes("Command|Slot"))
            {
                string strKey = KeyOf(objEntry);
                if (objEntry.HasAttribute("selectedBy"))
                {
                    dictSelectedBy[strKey] = objEntry.GetAttribute("selectedBy");
                    continue;
                }
                dictData[strKey] = ParseHex(objEntry.GetAttribute("data"));
                dictResponse[strKey] = (byte)Number(objEntry.GetAttribute("response"), 0);
                if (objEntry.GetAttribute("readOnly") == "true")
                {
                    setReadOnly.Add(Number(objEntry.GetAttribute("number"), -1));
                    setReadOnlySlots.Add(strKey);
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>HART or PROFIBUS.</summary>
        public string Protocol { get; private set; }

        /// <summary>False: the device is mute and data requests get no answer.</summary>
        public bool Answers { get; set; }

        /// <summary>PROFIBUS address the device sits at; empty accepts any.</summary>
        public string BusAddress { get; private set; }

        /// <summary>HART poll address the device answers at; empty accepts any.</summary>
        public string PollAddress
        {
            get { return Identity("pollAddress"); }
        }

        /// <summary>HART tag of the device; empty when the file gives none.</summary>
        public string Tag
        {
            get { return Identity("tag"); }
        }
        #endregion

        #region HART
        /// <summary>
        /// Answers one HART command; null when the device does not answer it.
        /// </summary>
        public HartAnswer Command(int intCommand, byte[] bytRequest)
        {
            lock (objLock)
            {
                HartAnswer objAnswer = new HartAnswer();
                objAnswer.DeviceStatus = (byte)Number(Identity("deviceStatus"), 0);
                if (intCommand == 0 || intCommand == 11)
                {
                    if (intCommand == 11 && !SameBytes(bytRequest, PackAscii(Tag)))
                    {
                        return null;
                    }
                    objAnswer.Data = IdentityBytes();
                    return objAnswer;
                }
                string strKey = intCommand.ToString(CultureInfo.InvariantCulture);
                if (bytRequest.Length > 0)
                {
                    string strSelected = strKey + ":" + ToHex(bytRequest);
                    if (dictData.ContainsKey(strSelected))
                    {
                        strKey = strSelected;
                    }
                    else if (!setReadOnly.Contains(intCommand))
                    {
                        dictData[strKey] = (byte[])bytRequest.Clone();
                        string strRead;
                        if (dictUniversalReads.TryGetValue(intCommand, out strRead) && dictData.ContainsKey(strRead))
                        {
                            dictData[strRead] = (byte[])bytRequest.Clone();
                        }
                    }
                }
                if (!dictData.ContainsKey(strKey))
                {
                    objAnswer.Data = new byte[0];
                    objAnswer.CommandResponse = CMD_NOT_IMPLEMENTED;
                    return objAnswer;
                }
                objAnswer.Data = (byte[])dictData[strKey].Clone();
                byte bytResponse;
                dictResponse.TryGetValue(strKey, out bytResponse);
                objAnswer.CommandResponse = bytResponse;
                return objAnswer;
            }
        }

        /// <summary>The stored data of a HART command (null when none).</summary>
        public byte[] GetCommandData(int intCommand)
        {
            return Get(intCommand.ToString(CultureInfo.InvariantCulture));
        }

        private byte[] IdentityBytes()
        {
            int intDeviceId = Number(Identity("deviceId"), 0);
            return new byte[]
            {
                254,
                (byte)Number(Identity("manufacturerId"), 0),
                (byte)Number(Identity("deviceType"), 0),
                (byte)Number(Identity("preambles"), 5),
                (byte)Number(Identity("universalRevision"), 5),
                (byte)Number(Identity("deviceRevision"), 1),
                (byte)Number(Identity("softwareRevision"), 1),
                (byte)(Number(Identity("hardwareRevision"), 1) * 8),
                (byte)Number(Identity("flags"), 0),
                (byte)(intDeviceId >> 16), (byte)(intDeviceId >> 8), (byte)intDeviceId
            };
        }

        /// <summary>HART packed ASCII of an 8-character tag (6 bytes), as command 11 carries it.</summary>
        private static byte[] PackAscii(string strTag)
        {
            string strText = (strTag ?? string.Empty).ToUpperInvariant().PadRight(8).Substring(0, 8);
            byte[] bytPacked = new byte[6];
            for (int i = 0; i < 8; i++)
            {
                int intBit = i * 6;
                int intValue = (strText[i] & 0x3F) << 2;
                bytPacked[intBit / 8] |= (byte)(intValue >> (intBit % 8));
                if (intBit % 8 > 2)
                {
                    bytPacked[intBit / 8 + 1] |= (byte)(intValue << (8 - intBit % 8));
                }
            }
            return bytPacked;
        }
        #endregion

        #region PROFIBUS
        /// <summary>DPV1 read: the stored bytes, or null for an unknown slot and index.</summary>
        public byte[] Read(int intSlot, int intIndex)
        {
            return Get(SlotKey(intSlot, intIndex));
        }

        /// <summary>DPV1 write: stores the bytes under slot and index; false (nothing stored) for a read-only one.</summary>
        public bool Write(int intSlot, int intIndex, byte[] bytData)
        {
            lock (objLock)
            {
                if (setReadOnlySlots.Contains(SlotKey(intSlot, intIndex)))
                {
                    return false;
                }
                dictData[SlotKey(intSlot, intIndex)] = (byte[])bytData.Clone();
                return true;
            }
        }

        /// <summary>"slot/index", or "slot/index#element" for a table (the selecting entry's number).</summary>
        private string SlotKey(int intSlot, int intIndex)
        {
            string strKey = intSlot.ToString(CultureInfo.InvariantCulture) + "/" + intIndex.ToString(CultureInfo.InvariantCulture);
            string strSelector;
            if (!dictSelectedBy.TryGetValue(strKey, out strSelector))
            {
                return strKey;
            }
            long lngElement = 0;
            foreach (byte bytValue in Get(strSelector) ?? new byte[0])
            {
                lngElement = (lngElement << 8) | bytValue;
            }
            return strKey + "#" + lngElement.ToString(CultureInfo.InvariantCulture);
        }
        #endregion

        #region Saving
        /// <summary>Writes the store back into the data file (or into another file).</summary>
        public void Save(string fileName = null)
        {
            lock (objLock)
            {
                XmlElement objRoot = objDocument.DocumentElement;
                Dictionary<string, XmlElement> dictElements = new Dictionary<string, XmlElement>();
                foreach (XmlElement objEntry in objRoot.SelectNodes("Command|Slot"))
                {
                    dictElements[KeyOf(objEntry)] = objEntry;
                }
                foreach (KeyValuePair<string, byte[]> objPair in dictData)
                {
                    XmlElement objEntry;
                    if (!dictElements.TryGetValue(objPair.Key, out objEntry))
                    {
                        string[] strParts = objPair.Key.Split('/', '#');
                        objEntry = objDocument.CreateElement(Protocol == HART ? "Command" : "Slot");
                        if (Protocol == HART)
                        {
                            objEntry.SetAttribute("number", objPair.Key);
                        }
                        else
                        {
                            objEntry.SetAttribute("slot", strParts[0]);
                            objEntry.SetAttribute("index", strParts[1]);
                            if (strParts.Length > 2)
                            {
                                objEntry.SetAttribute("element", strParts[2]);
                            }
                        }
                        objRoot.AppendChild(objEntry);
                    }
                    objEntry.SetAttribute("data", ToHex(objPair.Value));
                }
                strFileName = fileName ?? strFileName;
                objDocument.Save(strFileName);
            }
        }
        #endregion

        #region Helpers
        private byte[] Get(string strKey)
        {
            lock (objLock)
            {
                byte[] bytData;
                return dictData.TryGetValue(strKey, out bytData) ? (byte[])bytData.Clone() : null;
            }
        }

        private string Identity(string strAttribute)
        {
            return objIdentity == null ? string.Empty : objIdentity.GetAttribute(strAttribute);
        }

        /// <summary>Store key: "number" or "number:REQUESTHEX" (HART), "slot/index" (PROFIBUS).</summary>
        private static string KeyOf(XmlElement objEntry)
        {
            if (objEntry.Name == "Slot")
            {
                string strSlot = Number(objEntry.GetAttribute("slot"), 0).ToString(CultureInfo.InvariantCulture) + "/" +
                       Number(objEntry.GetAttribute("index"), 0).ToString(CultureInfo.InvariantCulture);
                return objEntry.HasAttribute("element") ? strSlot + "#" + Number(objEntry.GetAttribute("element"), 0).ToString(CultureInfo.InvariantCulture) : strSlot;
            }
            string strKey = Number(objEntry.GetAttribute("number"), -1).ToString(CultureInfo.InvariantCulture);
            string strRequest = ToHex(ParseHex(objEntry.GetAttribute("request")));
            return strRequest.Length == 0 ? strKey : strKey + ":" + strRequest;
        }

        /// <summary>Decimal or 0x-hex number; the default when empty.</summary>
        internal static int Number(string strValue, int intDefault)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                return intDefault;
            }
            if (strValue.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return int.Parse(strValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return int.Parse(strValue, CultureInfo.InvariantCulture);
        }

        /// <summary>Hex byte pairs (blanks ignored) to bytes.</summary>
        internal static byte[] ParseHex(string strHex)
        {
            string strDigits = (strHex ?? string.Empty).Replace(" ", string.Empty).Replace("\t", string.Empty);
            if (strDigits.Length % 2 != 0)
            {
                throw new FormatException("odd number of hex digits: " + strHex);
            }
            byte[] bytData = new byte[strDigits.Length / 2];
            for (int i = 0; i < bytData.Length; i++)
            {
                bytData[i] = byte.Parse(strDigits.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return bytData;
        }

        /// <summary>Bytes to upper-case hex pairs without separators, the FDT byteArray format.</summary>
        internal static string ToHex(byte[] bytData)
        {
            StringBuilder objText = new StringBuilder(bytData.Length * 2);
            foreach (byte bytValue in bytData)
            {
                objText.Append(bytValue.ToString("X2", CultureInfo.InvariantCulture));
            }
            return objText.ToString();
        }

        private static bool SameBytes(byte[] bytFirst, byte[] bytSecond)
        {
            return ToHex(bytFirst) == ToHex(bytSecond);
        }
        #endregion
    }
}
