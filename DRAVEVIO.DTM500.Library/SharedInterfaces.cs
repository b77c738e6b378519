/*
 * Interfaces and delegates shared by the framework: the view protocol, resources, the user-action
 * log, the driver's exposed services and the frame progress. Members are the ones their callers use.
 */
using System.ComponentModel;

namespace DRAVEVIO.DTM500.Library
{
    #region View protocol

    /// <summary>A view the applet item manager notifies about item changes.</summary>
    public interface IView
    {
        ViewResult Destroy();
        ViewResult Hide();
        ViewResult Show();
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
    }

    /// <summary>The item database; this part holds the device description access.</summary>
    public partial interface IAppletItemManager
    {
        IDDManager DDManagInst { get; }
    }

    #endregion

    #region Resources

    /// <summary>Resources and host services of a plug-in form or driver.</summary>
    public interface IResource
    {
        string GetTextFromResource(string strResourceID);
        System.Drawing.Icon GetIconFromResource(string strResourceID);
        System.Drawing.Image GetImageFromResource(string strResourceID);
        bool IsLaunchedfromMDI { set; }
        void PerformAuditTrailVariableEvent(string sParameterName, string sChangedFrom, string sChangedTo);
        void UpdateParameterDataState(string sParameterName, DataState enmState);
        void IsLaunchedFromEasySetUp();
        void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError);
    }

    /// <summary>Texts and pictures of the library's resources and of a device type's resource file.</summary>
    public interface IResourceServer
    {
        void SetCulture(string strCulture);
        void SetCulture(int lcid);
        string GetString(string strResourceID);
        System.Drawing.Icon GetIcon(string strResourceID);
        System.Drawing.Image GetImage(string strResourceID);
        string GetStringFromFile(string strResourceID, string strResNamespace);
        System.Drawing.Icon GetIconFromFile(string strResourceID, string strResNamespace);
        System.Drawing.Image GetImageFromFile(string strResourceID, string strResNamespace);
    }

    #endregion

    #region User action log

    /// <summary>Gives the time format of a log entry.</summary>
    public delegate string GetLogTimeFormat();

    /// <summary>Tells that the log list changed.</summary>
    public delegate void UserActionListChangedEventHandler(ListChangedType listChangedType, IUserActionLogInfo userActionLogInfo);

    /// <summary>The user-action log.</summary>
    public interface IUserActionLog
    {
        void Log(string resourceID, string attachResourceID);
        BindingList<IUserActionLogInfo> UserActionLogInfo { get; }
    }

    /// <summary>One entry of the user-action log.</summary>
    public interface IUserActionLogInfo
    {
        string LogInformation { get; set; }
        System.DateTime LoggedTime { get; set; }
        GetLogTimeFormat GetLogTimeFormat { get; set; }
    }

    /// <summary>Writes the user-action log to a file.</summary>
    public interface IDTGLogExport
    {
        void Export(string fileName, IResource resource, IUserActionLog userActionLog);
    }

    #endregion

    #region Driver services

    /// <summary>What a driver DTM offers the library.</summary>
    public interface IExposed
    {
        string GetSVDFilepath();
        IUserActionLog GetUserActionLog();
        string UploadDownloadResponsibilities();
        object UploadDownloadHandlingByDriver();
    }

    /// <summary>A parent that hands out the driver's IExposed.</summary>
    public interface IExposedProvider
    {
        IExposed Exposed();
    }

    /// <summary>Who handles one upload/download request.</summary>
    public class OnlineParameterizeResponsibilities
    {
        public ResponsibleForUploadDownload UploadDownloadHandlingBy { get; set; }
    }

    #endregion

    #region Frame progress

    /// <summary>Tells whether the frame allows its dialogs.</summary>
    public delegate ViewResult GetFrameDialogsEnabledDelegate();

    /// <summary>Shows a progress value in the frame.</summary>
    public delegate void ShowProgress(int intValue);

    /// <summary>Sequence progress shown in the frame.</summary>
    public interface IShowProgressInFrame
    {
        bool ShowProgressByDriver { get; set; }
        ViewResult ProgressStart(string sequenceIdentifier);
        ViewResult ProgressEnd(string appletitemName);
        void Instance_Destroy();
    }

    /// <summary>Driver progress shown in the frame.</summary>
    public interface IFrameProgress
    {
        ViewResult Show(int value, string title);
    }

    #endregion
}
