/*
 * Declares the contract a host exposes to view code regardless of which panel is shown: resource
 * loading, device and connection state, sequence control and notification events, plus two
 * integer-backed unit enums. Implementers own the state behind the properties, while callers read
 * it, subscribe to events and push flags through the write-only members.
 */
using System;
using System.Linq;
using System.Globalization;
using DTGVI;
using DTGResourceServer;

namespace HART264
{
    /// <summary>
    /// IAlwaysView interface is irrespective of visible panel. 
    /// This interface includes the methods which are to be used from VI
    /// </summary>

    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IAlwaysView
    {
        object LoadResIcon(string resourceId);
        object LoadResImage(string resourceId);
        string LoadResString(string resourceName);
        int GetCountryCode { get; }
        bool IsConnected { get; }
        bool IsCommunicationSet();
        int GetSWRev { get; }
        int GetModuleType { get; }
        bool GetFDTLockStatus { get; }
        #region Events
        /// <summary>
        /// Write-only, so implementers receive the simulation flag but callers cannot read it back
        /// through this interface.
        /// </summary>
        bool SimMode { set; }
        event EventHandler<CustomEventArgs> Culture;
        event EventHandler<CustomEventArgs> SoftVersion;
        event EventHandler<CustomEventArgs> ModuleInfo;
        event EventHandler<CustomEventArgs> SimModOff;
        event EventHandler<CustomEventArgs> UserLevelUpdate;
        event EventHandler<CustomEventArgs> SeqAbort;
        event EventHandler<CustomEventArgs> SeqComplete;
        event EventHandler<CustomEventArgs> FDTLockStatus;
        ResponseCodesReader ResCodeReader { get; }
        bool SeqAborted { set; }
        CultureInfo CurrentFrameCulture { get; }
        string ParameterizeUploadSequence { get; set; }
        bool SimNotAllowed { get; set; }
       #endregion

        void CommunicationActive(bool isActive);
        void CallFromParam(bool value, bool compare, string seq);
        int UserLevel { get; }
        void StartSequence(string sequnece, string upload, GUI value);
        int DevInSim { get; set; }
        int DevInCalib { get; set; }
        void CallFDTItemListChanged();
    }

    /// <summary>
    /// Members carry explicit integer codes, so a received int can be cast directly; an int with no
    /// listed member still casts but matches no name.
    /// </summary>
    public enum PtrbHeightUnit
    {
        Celcius = 32,
        Feet = 44,
        Meter = 45,
        Inch = 47,
        Centimeter = 48,
        Millimeter = 49
    }

    /// <summary>
    /// None is 0, the default for an unassigned field of this type; codes run 1 to 14 then jump, so
    /// values in the gaps are legal casts without names.
    /// </summary>
    public enum PtrbUnit
    {
        None = 0,
        InchH2O20C = 1,
        InchesHG0C = 2,
        FTH2020C = 3,
        MMH2020C = 4,
        MillimeterHG = 5,
        Psi = 6,
        Bar = 7,
        Millibar = 8,
        GramPerSquareCentimeter = 9,
        KilogramPerSquareCentimeter = 10,
        Pascal = 11,
        Kilopascal = 12,
        Torr = 13,
        Atmosphere = 14,
        MegaPascal = 237,
        InchesH2O4C = 238,
        MillimeterH2O4C = 239,
        Notused = 250,
        Special = 253
    }
}
