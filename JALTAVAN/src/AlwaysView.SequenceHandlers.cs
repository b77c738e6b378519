using System;
using DTGMenuStateManager;
using DTGResourceServer;
using DRAVEVIO.DTM500.Library;
using JALTAVAN;

namespace JALTAVAN
{
	/// <summary>
	/// All views in the Hart TZIDC DTM01 must implement the IView interface.  
    /// All views are required to IDispose to fulfill the Library IView Interface.
	/// </summary>
	public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView
	{
        /// <summary>
        /// When the sequence state is changed
        /// </summary>
        private void seqParametrizeUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            switch (e.SeqState)
            {
                case Sequence.READ:
                    {
                        blnReadActiveParUpload = true;
                        break;
                    }
                case Sequence.DONE:
                    {
                        ((DTGSequence)sender).DOAction(Sequence.RESET);
                        break;
                    }
            }

            if (e.SeqState == Sequence.IDLE && true == blnReadActiveParUpload && false == blnAdjustInReadActiveParUpload)
            {
                blnAdjustInReadActiveParUpload = true;//Flag to remember that the previous line of Code has been Executed Once

                //Adjust/Upload the Parameters to the Instrument
                GeneralCodes generalcodes = ((DTGSequence)sender).Adjust();//Accesses the Instrument and Fetches all the Parametrized Data.
                if (generalcodes != GeneralCodes.OK)
                {
                    DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to start Adjust for Parametrize_Upload. reason :" + generalcodes.ToString());
                }
                else
                {
                    DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Started Adjust for Parametrize_Upload Sequence");
                }

                blnAdjustInReadActiveParUpload = false;//Flag to remember that the previous line of Code has been Executed Once
                blnReadActiveParUpload = false;//Flag to remember that the previous line of Code has been Executed Once
            }
            return;
        }



        /// <summary>
        /// When the sequence state is changed
        /// </summary>
        private void seqEasySetupUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            switch (e.SeqState)
            {
                case Sequence.READ:
                    {
                        blnReadActiveEasySetupUpload = true;
                        break;
                    }
                case Sequence.DONE:
                    {
                        ((DTGSequence)sender).DOAction(Sequence.RESET);
                        break;
                    }
            }

            if (e.SeqState == Sequence.IDLE && true == blnReadActiveEasySetupUpload && false == blnDoAdjustEasySetupUpload)
            {
                blnDoAdjustEasySetupUpload = true;//Flag to remember that the previous line of Code has been Executed Once

                //Adjust/Upload the Parameters to the Instrument
                GeneralCodes generalcodes = ((DTGSequence)sender).Adjust();//Accesses the Instrument and Fetches all the Parametrized Data.
                if (generalcodes != GeneralCodes.OK)
                {
                    DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to start Adjust for EasySetup_Upload. reason :" + generalcodes.ToString());
                }
                else
                {
                    DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Started Adjust for EasySetup_Upload Sequence");
                }

                blnDoAdjustEasySetupUpload = false;//Flag to remember that the previous line of Code has been Executed Once
                blnReadActiveEasySetupUpload = false;//Flag to remember that the previous line of Code has been Executed Once
            }
            return;
        }


        /// <summary>
        /// When the sequence state is changed
        /// </summary>
        private void seqIdentifyUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            switch (e.SeqState)
            {
                case Sequence.READ:
                    {
                        blnReadActiveIdentifyUpload = true;
                        break;
                    }
                case Sequence.DONE:
                    {
                        ((DTGSequence)sender).DOAction(Sequence.RESET);
                        break;
                    }
            }

            if (e.SeqState == Sequence.IDLE && true == blnReadActiveIdentifyUpload && false == blnDoAdjustIdentifyUpload)
            {
                blnDoAdjustIdentifyUpload = true;//Flag to remember that the previous line of Code has been Executed Once

                //Adjust/Upload the Parameters to the Instrument
                GeneralCodes generalcodes = ((DTGSequence)sender).Adjust();//Accesses the Instrument and Fetches all the Parametrized Data.
                if (generalcodes != GeneralCodes.OK)
                {
                    DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to start Adjust for Identify_Upload. reason :" + generalcodes.ToString());
                }
                else
                {
                    DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Started Adjust for Identify_Upload Sequence");
                }

                blnDoAdjustIdentifyUpload = false;//Flag to remember that the previous line of Code has been Executed Once
                blnReadActiveIdentifyUpload = false;//Flag to remember that the previous line of Code has been Executed Once
            }
            return;
        }


        /// <summary>
        /// When the sequence state is changed
        /// </summary>
        private void seqUploadUserCurve_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            switch (e.SeqState)
            {
                case Sequence.READ:
                    {
                        blnReadActiveUploadUserCurve = true;
                        break;
                    }
                case Sequence.DONE:
                    {
                        ((DTGSequence)sender).DOAction(Sequence.RESET);
                        break;
                    }
            }

            if (e.SeqState == Sequence.IDLE && true == blnReadActiveUploadUserCurve && false == blnDoAdjustUploadUserCurve)
            {
                blnDoAdjustUploadUserCurve = true;//Flag to remember that the previous line of Code has been Executed Once

                //Adjust/Upload the Parameters to the Instrument
                GeneralCodes generalcodes = ((DTGSequence)sender).Adjust();//Accesses the Instrument and Fetches all the Parametrized Data.
                if (generalcodes != GeneralCodes.OK)
                {
                    DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to start Adjust for UploadUserCurve. reason :" + generalcodes.ToString());
                }
                else
                {
                    DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Started Adjust for UploadUserCurve Sequence");
                }

                blnDoAdjustUploadUserCurve = false;//Flag to remember that the previous line of Code has been Executed Once
                blnReadActiveUploadUserCurve = false;//Flag to remember that the previous line of Code has been Executed Once
            }
            return;
        }


        /// <summary>
        /// When the sequence state is changed
        /// </summary>
        private void seqSoftwareVersionUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            switch (e.SeqState)
            {
                case Sequence.READ:
                    {
                        blnReadActiveVersionUpload = true;
                        break;
                    }
                case Sequence.DONE:
                    {
                        ((DTGSequence)sender).DOAction(Sequence.RESET);
                        break;
                    }
            }

            if (e.SeqState == Sequence.IDLE && true == blnReadActiveVersionUpload && false == blnAdjustInReadActiveVersionUpload)
            {
                blnAdjustInReadActiveVersionUpload = true;//Flag to remember that the previous line of Code has been Executed Once

                //Adjust/Upload the Parameters to the Instrument
                GeneralCodes generalcodes = ((DTGSequence)sender).Adjust();//Accesses the Instrument and Fetches all the Parametrized Data.
                if (generalcodes != GeneralCodes.OK)
                {
                    DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to start Adjust for                                  Parametrize_Upload. reason :" + generalcodes.ToString());
                }
                else
                {
                    DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Started Adjust for                                          Parametrize_Upload Sequence");
                }

                blnAdjustInReadActiveVersionUpload = false;//Flag to remember that the previous line of Code has been Executed Once
                blnReadActiveVersionUpload = false;//Flag to remember that the previous line of Code has been Executed Once
            }
            return;
        }
    }


    /// <summary>
    /// To hold the Culture Country Code
    /// </summary>
    public class FrameCultureArgs : System.EventArgs
    {
        public FrameCultureArgs(int countryCode)
        {
            intCountrycode = countryCode;
        }
        private int intCountrycode;
        public int Countrycode
        {
            get
            {
                return intCountrycode;
            }
            set
            {
                intCountrycode = value;
            }
        }

    }

    /// <summary>
    /// To Hold the User level
    /// </summary>
    public class UserLevelArgs : System.EventArgs
    {
        public UserLevelArgs(SV4USER userLevel)
        {
            objUserLevel = userLevel;
        }
        private SV4USER objUserLevel;
        public SV4USER UserLevel
        {
            get
            {
                return objUserLevel;
            }
            set
            {
                objUserLevel = value;
            }
        }

    }
}
