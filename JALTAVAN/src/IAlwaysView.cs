using System;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace JALTAVAN
{
    /// <summary>
    /// Interface for startalways form view
    /// </summary>
    public interface IAlwaysView
    {
        /// <summary>
        /// Get Menu.
        /// </summary>
        /// <param name="menuIdentifier">Menu identifier</param>
        /// <returns>Menu</returns>
        DTGMenu GetMenu(string menuIdentifier);
        /// <summary>
        /// Loads a resource Icon
        /// </summary>
        /// <param name="resourceId">Identifier specifying icon</param>
        /// <returns>Icon</returns>
        object LoadResIcon(string resourceId);
        /// <summary>
        /// Loads a resource Image
        /// </summary>
        /// <param name="resourceId">Identifier specifying image</param>
        /// <returns>Image</returns>
        object LoadResImage(string resourceId);
        /// <summary>
        /// Event fires if frame culture changed.
        /// </summary>
        event EventHandler<FrameCultureArgs> FrameCultureChanged;
        /// <summary>
        /// Gets the current frame culture.
        /// </summary>
        CultureInfo CurrentFrameCulture { get; }
        /// <summary>
        /// Event fires when new user level was set.
        /// </summary>
        event EventHandler<UserLevelArgs> UserLevelUpdate;
        /// <summary>
        /// Check against active level.
        /// </summary>
        SV4USER UserLevel { get; }
        /// <summary>
        /// Get the CountryCode from SVDict
        /// </summary>
        int GetCountryCode { get; }
        /// <summary>
        /// Get the Connect-Status from SVDict
        /// </summary>
        bool IsConnected { get; }
        /// <summary>
        /// Is communication set or not
        /// </summary>
        /// <returns>Flag indicating whether communication is set</returns>
        bool IsCommunicationSet();
        /// <summary>
        /// Starts the DeviceOperation sequence
        /// </summary>
        /// <param name="sequenceName">Sequence Name</param>
        /// <returns>GeneralCodes</returns>
        GeneralCodes StartSequence(String sequenceName);
        /// <summary>
        /// Register-Unregister the CMD48.
        /// </summary>
        /// <param name="blnRegister">Flag indicating whether registering</param>
        void RegisterUnRgisterCMD48(bool blnRegister);
        /// <summary>
        /// Gets the DTGDlg.
        /// </summary>
        IDlg GetDTGDlg { get; }
        /// <summary>
        /// Loads resource string.
        /// </summary>
        /// <param name="strResourceName">Resource string name</param>
        /// <returns>Resource string value</returns>
        String LoadResString(string strResourceName);
    }
}
