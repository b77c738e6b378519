/*
 * Declares the contract a hosting view gives its pages: menu lookup by identifier, loading of
 * icons, images and strings by resource name, and device and connection state. It also covers
 * starting or forcing named sequences that return a GeneralCodes result, and events raised when
 * the culture changes, an upload finishes, a sequence aborts, or a read or download sequence
 * completes.
 */
using System;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;
using System.Globalization;

namespace SYDENIX 
{
    /// <summary>
    /// ComVisible(false) keeps this interface out of the COM type library even when the assembly
    /// itself is marked COM visible.
    /// </summary>
    [ComVisible(false)]
	public interface IAlwaysView
    {
        #region Menu Handling
        DTGMenu GetMenu(string menuIdentifier);
        #endregion
        #region Resources Handling
        object LoadResIcon(string resourceId);
        object LoadResImage(string resourceId);
        string LoadResString(string strResourceName);
        #endregion
        #region DeviceRelated
        Int32 GetCountryCode { get; }

        bool IsConnected { get; }
        GeneralCodes StartSequence(string sequenceName);
        GeneralCodes StartSequenceUsingQueue(string sequenceName);

        event EventHandler<CustomEventArgs> CultureChanged;

        System.Globalization.CultureInfo CurrentFrameCulture { get; }

        bool IsCommunicationSet();
        event EventHandler<CustomEventArgs> OnUploadCompleted;
        void RefreshDeviceInfo();

        event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        void UploadFromDevice();
        /// <summary>
        /// This is the only member here with a setter, so callers can change the communication flag
        /// as well as read it.
        /// </summary>
        bool CommunicationActive { get;set; }
        SV4USER UserLevel { get; }

        string EasySetupValidate(LevelCalculationType calculationType);
        void EasySetupCalculate(LevelCalculationType calculationType);
        ModuleSensorType ModuleType { get; }
        bool ShowIntegrationTime { get; }
        SensorGroup SensorGroup { get; }
        void CallFDTItemListChanged();

        bool TestVerifyDataSet();
        ResponseCodesReader ResCodeReader { get; }
        GeneralCodes ForceSequence(string sequenceName);
        event EventHandler<CustomEventArgs> OnSimulationDownloadSequenceComplete;
        event EventHandler<CustomEventArgs> OnSimulationReadSequenceComplete;
        event EventHandler<CustomEventArgs> OnDiagnosisReadSequenceComplete;
        event EventHandler<CustomEventArgs> OnCalibrationReadSequenceComplete;
        event EventHandler<CustomEventArgs> OnParameterizeReadSequenceComplete;
        DeviceStatusType StatusType { get; }
        IAppletItemManager AppletItemManager { get; }
        #endregion
    }
}
