/*
 * The data the device description parser (SVDParser, 026) keeps per entry and hands to its
 * callers. Structs where the parser copies, edits and writes an entry back or fills a local
 * field by field; classes where it hands the entry on by reference.
 */
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    #region Objects and enumerations

    /// <summary>One object (variable) of the device description.</summary>
    public struct ObjectNode
    {
        public string strIdentifier;
        public DataTypeId enmDataTypeId;
        public int intDataLength;
        public FormatId enmFormatId;
        public string strFormatData;
        public Limit enmLimit;
        public int intMinLimit, intMaxLimit, intLimitIncrement;
        public uint uintMinLimit, uintMaxLimit, uintLimitIncrement;
        public double dblMinLimit, dblMaxLimit, dblLimitIncrement;
        public int[] intArrLimitSet;
        public uint[] uintArrLimitSet;
        public double[] dblArrLimitSet;
        public bool blnOrder;
        public int[] intArrOrderSet;
        public byte[] bytArrDefaultByteList;
        public bool blnDefault;
        public int intDefault;
        public uint uintDefault;
        public double dblDefault;
        public string strDefault;
        public byte[] bytArrDefaultHartDate;
        public Flags enmFlags;
        public double dblConvertOffset;
        public double dblConvertFactor;
        public string strHelpIndex;
        public string[] strArrReRead;
        public string strUnitObject;
        public string strLabel;
        public string[] strArrProtectItems;
    }

    /// <summary>One enumeration: value to name.</summary>
    public class EnumRefNode
    {
        public string strIdentifer;
        public Dictionary<int, string> objDictEnumeration;

        public EnumRefNode()
        {
        }

        public EnumRefNode(int intCapacity)
        {
            objDictEnumeration = new Dictionary<int, string>(intCapacity);
        }
    }

    #endregion

    #region Records and sequences

    /// <summary>One field of a record telegram.</summary>
    public class RecordStructureField
    {
        public int intObjectConst;
        public string strObjectIdentifier;
        public int intByteOffset;
        public int intBitOffset;
        public Endian enmEndian;
    }

    /// <summary>One record: request telegrams and fields.</summary>
    public class RecordNode
    {
        public string strIdentifier;
        public RecordTypeId enmRecordTypeId;
        public int intDataLength;
        public int[] intArrReadRequest = new int[0];
        public int[] intArrReadRequestBeforeField = new int[0];
        public int[] intArrReadRequestAfterField = new int[0];
        public int[] intArrWriteRequest = new int[0];
        public int[] intArrWriteRequestBeforeField = new int[0];
        public int[] intArrWriteRequestAfterField = new int[0];
        public List<RecordStructureField> lstFields;
        public List<RecordStructureField> lstFieldsIn;
        public List<RecordStructureField> lstFieldsOut;
    }

    /// <summary>One sequence: its records in order.</summary>
    public class SequenceNode
    {
        public string strIdentifier;
        public DirectionTypeId enmDirectionTypeId;
        public string[] strArrObject = new string[0];
    }

    #endregion

    #region Menus

    /// <summary>One menu item: child element name to value (Caption, Statustext, FunctionName, Flags, Sections).</summary>
    public struct MenuItem
    {
        public string strIdentifier;
        public Dictionary<string, string> objDictMenuItem;
    }

    /// <summary>One menu with its items.</summary>
    public class MainMenus
    {
        public string strIdentifer;
        public MenuLevel enmMenuLevel;
        public List<MainMenuItemField> lstMainMenuItemField = new List<MainMenuItemField>();
    }

    /// <summary>One entry of a menu.</summary>
    public struct MainMenuItemField
    {
        public int intMode;
        public string strIdentifer;
    }

    #endregion

    #region Identify, easy setup, observe

    /// <summary>One identify group.</summary>
    public struct IdentifyNode
    {
        public string strName;
        public string strText;
        public List<IdentifySVDObjectField> lstIdentifySVDObjectField;
    }

    /// <summary>One field of an identify group.</summary>
    public struct IdentifySVDObjectField
    {
        public string strName;
        public string strSVDObjectName;
        public string strText;
        public string strType;
    }

    /// <summary>The easy setup steps and their read/write sequences.</summary>
    public struct EasySetupNode
    {
        public string strSteps;
        public string strUpload;
        public string strDownload;
    }

    /// <summary>One observed object group: order and child name to text.</summary>
    public struct ObserveObjects
    {
        public short shOrder;
        public Dictionary<string, string> objDictObserveObjects;
    }

    #endregion
}
