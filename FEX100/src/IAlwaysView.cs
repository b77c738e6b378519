/*
 * Declares the frame contract a view relies on: loading icons, images and strings, reading
 * culture, country code, connection, communication, user level and lock state, and starting named
 * sequences. Its three events deliver changes as CustomEventArgs integers.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

using DRAVEVIO.DTM500.Library;

namespace FEX100
{
    #region Frame Interface
    /// <summary>
    /// ComVisible(false) keeps this interface out of the assembly's COM-exposed types.
    /// </summary>
    [ComVisible(false)]
    public interface IAlwaysView
    {
        object LoadResIcon(string resourceid);

        object LoadResImage(string resourceid);

        string LoadResString(string strResourceName);

        int GetCountryCode
        {
            get;
        }
        bool IsConnected
        {
            get;
        }

        bool IsCommunicationSet();

        GeneralCodes StartSequence(string sequenceName);

        CultureInfo CurrentFrameCulture
        {
            get;
        }

        event EventHandler<CustomEventArgs> CultureChanged;
        event EventHandler<CustomEventArgs> UserLevelUpdate;
        event EventHandler<CustomEventArgs> FDTLockStatus;

        bool CommunicationActive { get; set; }

        int UserLevel { get; }

        bool GetFDTLockStatus { get; }
    }
    #endregion
}
