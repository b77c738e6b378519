/*
 * Declares the contract the GALRENEX views use: the notification events, the item collection, user
 * level, connection and communication state, write protection, the change flags and label setters
 * for the four dynamic variables, and two ways to start a sequence. CultureArgs carries the new
 * country code that NotifyChanged passes with OnCultureChanged once the code differs from the
 * previous one and is non-zero.
 */
using System;
using DRAVEVIO.DTM500.Library;

namespace GALRENEX
{
    /// <summary>The start always view of the GALRENEX DTM as its views use it (the members src/AlwaysView.cs makes public).</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IAlwaysView
    {
        event EventHandler<CultureArgs> OnCultureChanged;
        event EventHandler<EventArgs> OnDoReload;
        event EventHandler<EventArgs> OnTrimDone;
        event EventHandler<EventArgs> OnSimlnOff;
        event EventHandler<EventArgs> OnSimlnRead;
        event EventHandler<EventArgs> OnDiagSimulate;
        event EventHandler<EventArgs> OnReadSensor2;
        event EventHandler<EventArgs> OnSupressPencilIcon;
        DTGSVItems DTGItems { get; set; }
        SV4USER UserLevel { get; }
        bool IsConnected { get; }
        bool CommunicationActive { get; set; }
        bool IsWriteProtcted { get; }
        bool IsPVchanged { set; }
        bool IsSVchanged { set; }
        bool IsTVchanged { set; }
        bool IsQVchanged { set; }
        void SetPVlabel(string label);
        void SetSVlabel(string label);
        void SetTVlabel(string label);
        void SetQVlabel(string label);
        bool StartSequenceInQueue(string sIdentifier);
        GeneralCodes StartSequence(string sequenceName, bool force);
    }

    /// <summary>The frame's new country code (OnCultureChanged).</summary>
    public class CultureArgs : EventArgs
    {
        private readonly int intCountrycode;

        /// <summary>
        /// The code is stored as given; listeners read it back through Countrycode, for example to
        /// switch their own culture.
        /// </summary>
        public CultureArgs(int countryCode)
        {
            intCountrycode = countryCode;
        }

        public int Countrycode
        {
            get { return intCountrycode; }
        }
    }
}
