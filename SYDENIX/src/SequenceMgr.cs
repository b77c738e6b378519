using System;
using DRAVEVIO.DTM500.Library;

namespace SYDENIX
{
    internal sealed class SequenceMgr : IDTGSVItems
    {
        private DTGSequenceManager objSeqMgr;
        private DTGSequence objEasySetupDownload;
        private DTGSequence objIdentifyDownload;
        private DTGSequence objParameterizeDownloadNoWrite;
        private DTGSequence objParameterizeDownloadNoWriteNONDP;
        private string strComponentName = "Start Always View - Sequence Manager";
        private bool blnWriteActive;
        private bool blnReadActive;

        private bool blnAdjustActive;
        private bool blnAdjustComplete;

        #region Event Declarations
        /// <summary>
        /// event which listen the FDT actions
        /// </summary>
        public event EventHandler<CustomEventArgs> OnFDTManagerCallback;
        /// <summary>
        /// event which listens the data button download simulation complete event
        /// </summary>
        public event EventHandler<CustomEventArgs> OnSimulationDownloadComplete;
        /// <summary>
        /// event which listens the data button sim upload complete event
        /// </summary>
        public event EventHandler<CustomEventArgs> OnSimulationReadComplete;
        /// <summary>
        /// event which listens the data button diagnosis upload complete event
        /// </summary>
        public event EventHandler<CustomEventArgs> OnDiagnosisReadComplete;
        /// <summary>
        /// event which listens the data button cal upload complete event
        /// </summary>
        public event EventHandler<CustomEventArgs> OnCalibrationReadComplete;
        /// <summary>
        /// event which listens the data button parameterize upload complete event
        /// </summary>
        public event EventHandler<CustomEventArgs> OnParameterizeReadComplete;
        #endregion

        private DTGSequence objParameterizeUpload;
        private DTGSequence objAfterEasySetupUpload;

        private DTGSequence objSimulationDownload;
        private DTGSequence objSimulationInputDownload;

        private DTGSequence objSimulationOutputDownload;

        private DTGSequence objSimulationDownload_NONDP;
        private DTGSequence objSimulationInputDownload_NONDP;

        private DTGSequence objSimulationOutputDownload_NONDP;

        private DTGSequence objWriteDiagSimulation;

        private DTGSequence objInputSimulationDownload_PDP;
        private DTGSequence objInputSimulationDownload_SensorTemp;
        private DTGSequence objInputSimulationDownload_StaticPress;

        private DTGSequence objOutputSimulationDownload_PDP;
        private DTGSequence objOutputSimulationDownload_PDP_OFF;

        private DTGSequence objOutputSimulationDownload_AuxVar;
        private DTGSequence objOutputSimulationDownload_AuxVar_OFF;

        private DTGSequence objOutputSimulationDownload_StaticPress;
        private DTGSequence objOutputSimulationDownload_StaticPress_OFF;

        private DTGSequence objReadPNOSettings;

        /// <summary>
        /// Read diagnosis sequence object
        /// </summary>
        private DTGSequence objSeqDiagnosisRead;

        /// <summary>
        /// Read diagnosis for NonDP sequence object
        /// </summary>
        private DTGSequence objSeqDiagnosisRead_NONDP;

        /// <summary>
        /// Read simulation sequence object
        /// </summary>
        private DTGSequence objSeqSimulationRead;

        /// <summary>
        /// Read simulation for NonDp sequence object
        /// </summary>
        private DTGSequence objSeqSimulationRead_NONDP;

        /// <summary>
        /// Read calibration sequence object
        /// </summary>
        private DTGSequence objSeqCalibrationRead;

        /// <summary>
        /// Read calibration for NonDP sequence object
        /// </summary>
        private DTGSequence objSeqCalibrationRead_NONDP;
      
        /// <summary>
        /// Write protection read sequence object
        /// </summary>
        private DTGSequence objSeqWriteProtectionRead;

        /// <summary>
        /// Write protection write sequence object
        /// </summary>
        private DTGSequence objSeqWriteProtectionWrite;

        /// <summary>
        /// Initializes a new instance of the <see cref="SequenceMgr"/> class.
        /// </summary>
        /// <param name="seqMgr">A DTGSequencemanager object</param>
        public SequenceMgr(DTGSequenceManager seqMgr)
        {
            objSeqMgr = seqMgr;
        }

        #region IDTGSVItems Members
        public void Register()
        {
            // Initialize and Register easysetup download sequence and register seqstatechanged event.
            objEasySetupDownload = objSeqMgr.RegisterSequence("Easysetup_Download", 0);
            objEasySetupDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register identify download sequence and register seqstatechanged event.
            objIdentifyDownload = objSeqMgr.RegisterSequence("Identify_Download", 0);
            objIdentifyDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register parameterize download sequence and register seqstatechanged event.
            objParameterizeDownloadNoWrite = objSeqMgr.RegisterSequence("Parameterize_Download_NoWrite", 0);
            objParameterizeDownloadNoWrite.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objParameterizeDownloadNoWriteNONDP = objSeqMgr.RegisterSequence("Parameterize_Download_NoWrite_NONDP", 0);
            objParameterizeDownloadNoWriteNONDP.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register parameterize upload sequence and register seqstatechanged event.
            objParameterizeUpload = objSeqMgr.RegisterSequence("Parameterize_Upload", 0);
            objParameterizeUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            // Initialize and Register after easysetup upload sequence and register SequenceStateChanged event.
            objAfterEasySetupUpload = objSeqMgr.RegisterSequence("After_Easysetup", 0);
            objAfterEasySetupUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);
            

            #region Register upload sequences

            objReadPNOSettings = objSeqMgr.RegisterSequence("READ_CONFIGURATION", 0);
            objReadPNOSettings.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            // Initialize and Register read diagnosis sequence and register seqstatechanged event.
            objSeqDiagnosisRead = objSeqMgr.RegisterSequence("Seq_Read_Diagnosis", 0);
            objSeqDiagnosisRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            // Initialize and Register read diagnosis for nondp sequence and register seqstatechanged event.
            objSeqDiagnosisRead_NONDP = objSeqMgr.RegisterSequence("Seq_Read_Diagnosis_NONDP", 0);
            objSeqDiagnosisRead_NONDP.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            // Initialize and Register read simulation sequence and register seqstatechanged event.
            objSeqSimulationRead = objSeqMgr.RegisterSequence("Seq_Read_Simulation", 0);
            objSeqSimulationRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            // Initialize and Register read simulation for nondp sequence and register seqstatechanged event.
            objSeqSimulationRead_NONDP = objSeqMgr.RegisterSequence("Seq_Read_Simulation_NONDP", 0);
            objSeqSimulationRead_NONDP.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            // Initialize and Register read calibration sequence and register seqstatechanged event.
            objSeqCalibrationRead = objSeqMgr.RegisterSequence("Seq_Calibration_Upload", 0);
            objSeqCalibrationRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            // Initialize and Register read calibration for nondp sequence and register seqstatechanged event.
            objSeqCalibrationRead_NONDP = objSeqMgr.RegisterSequence("Seq_Calibration_Upload_NONDP", 0);
            objSeqCalibrationRead_NONDP.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            #endregion

            #region Registere download sequences

            // Initialize and Register simulation download sequence and register seqstatechanged event.
            objSimulationDownload = objSeqMgr.RegisterSequence("Seq_Write_Simulation", 0);
            objSimulationDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register input simulation download sequence and register seqstatechanged event.
            objSimulationInputDownload = objSeqMgr.RegisterSequence("Seq_Write_InputSimulation", 0);
            objSimulationInputDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register output simulation download sequence and register seqstatechanged event.
            objSimulationOutputDownload = objSeqMgr.RegisterSequence("Seq_Write_OutputSimulation", 0);
            objSimulationOutputDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register simulation download sequence and register seqstatechanged event.
            objSimulationDownload_NONDP = objSeqMgr.RegisterSequence("Seq_Write_Simulation_NONDP", 0);
            objSimulationDownload_NONDP.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register input simulation download sequence and register seqstatechanged event.
            objSimulationInputDownload_NONDP = objSeqMgr.RegisterSequence("Seq_Write_InputSimulation_NONDP", 0);
            objSimulationInputDownload_NONDP.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register output simulation download sequence and register seqstatechanged event.
            objSimulationOutputDownload_NONDP = objSeqMgr.RegisterSequence("Seq_Write_OutputSimulation_NONDP", 0);
            objSimulationOutputDownload_NONDP.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register input simulation romance download sequence and register seqstatechanged event.
            objInputSimulationDownload_PDP = objSeqMgr.RegisterSequence("Seq_Write_InputSimulation_PDP", 0);
            objInputSimulationDownload_PDP.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register input simulation romance sensor temp download sequence and register seqstatechanged event.
            objInputSimulationDownload_SensorTemp = objSeqMgr.RegisterSequence("Seq_Write_InputSimulation_SENSOR_TEMP", 0);
            objInputSimulationDownload_SensorTemp.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register input simulation romance static press download sequence and register seqstatechanged event.
            objInputSimulationDownload_StaticPress = objSeqMgr.RegisterSequence("Seq_Write_InputSimulation_STATIC_PRESS", 0);
            objInputSimulationDownload_StaticPress.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register output simulation romance download sequence and register seqstatechanged event.
            objOutputSimulationDownload_PDP = objSeqMgr.RegisterSequence("Seq_Write_OutputSimulation_PDP", 0);
            objOutputSimulationDownload_PDP.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register output simulation romance off download sequence and register seqstatechanged event.
            objOutputSimulationDownload_PDP_OFF = objSeqMgr.RegisterSequence("Seq_Write_OutputSimulation_PDP_OFF", 0);
            objOutputSimulationDownload_PDP_OFF.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register output simulation romance static press  download sequence and register seqstatechanged event.
            objOutputSimulationDownload_StaticPress = objSeqMgr.RegisterSequence("Seq_Write_OutputSimulation_STATIC_PRESS", 0);
            objOutputSimulationDownload_StaticPress.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register output simulation romance static press off download sequence and register seqstatechanged event.
            objOutputSimulationDownload_StaticPress_OFF = objSeqMgr.RegisterSequence("Seq_Write_OutputSimulation_STATIC_PRESS_OFF", 0);
            objOutputSimulationDownload_StaticPress_OFF.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register output simulation romance aux var download sequence and register seqstatechanged event.
            objOutputSimulationDownload_AuxVar = objSeqMgr.RegisterSequence("Seq_Write_OutputSimulation_AUX_VAR", 0);
            objOutputSimulationDownload_AuxVar.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            objOutputSimulationDownload_AuxVar_OFF = objSeqMgr.RegisterSequence("Seq_Write_OutputSimulation_AUX_VAR_OFF", 0);
            objOutputSimulationDownload_AuxVar_OFF.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            // Initialize and Register diagnosis simulation download sequence and register seqstatechanged event.
            objWriteDiagSimulation = objSeqMgr.RegisterSequence("WRITE_DIAG_SIMLN", 0);
            objWriteDiagSimulation.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);


            // Initialize and Register write protection read sequence and register seqstatechanged event
            objSeqWriteProtectionRead = objSeqMgr.RegisterSequence("WriteProtection_Read", 0);
            objSeqWriteProtectionRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            // Initialize and Register write protection write sequence and register seqstatechanged event
            objSeqWriteProtectionWrite = objSeqMgr.RegisterSequence("WriteProtection_Write", 0);
            objSeqWriteProtectionWrite.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            #endregion

        }

        public void UnRegister()
        {
        }
        #endregion

        /// <summary>
        /// Ons the write sequence state changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SequenceStateEventArgs"/> instance containing the event data.</param>
        private void OnWriteSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            DTGSequence seq = null;

            try
            {
                switch (e.SeqState)
                {
                    #region Completed case

                    case Sequence.Completed:
                        {
                            seq = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);

                            if (seq != null)
                            {
                                // DO SOME OPERATION AFTER THE COMPLETE STATE OF THE SEQUENCE
                                seq.DOAction(Sequence.Completed);
                            }
                        }
                    break;

                    #endregion

                    #region Executing case

                    case Sequence.Executing:
                        {
                            blnWriteActive = true;
                        }
                    break;

                    #endregion

                    #region ReadyNextFinish case

                    case Sequence.ReadyForNext:
                        {
                            if (!blnWriteActive)
                            {
                                break;
                            }
                            blnWriteActive = false;

                            DebugTrace.LogError(strComponentName, "Sequence state ready for:" + Helper.CurrentSequenceName);

                            seq = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                            Helper.CurrentSequenceName = string.Empty;

                            if (seq == null)
                            {
                                break;
                            }

                            // if easysetup sequence completed then register for after easysetup upload sequence and execute.
                            if (seq.Identifier == "Easysetup_Download")
                            {
                                if (objAfterEasySetupUpload != null)
                                {
                                    objAfterEasySetupUpload.Start();
                                }
                            }
                            #region Simulation Download
                            else if ((seq.Identifier == "Seq_Write_Simulation")
                                || (seq.Identifier == "Seq_Write_InputSimulation")
                                || (seq.Identifier == "Seq_Write_OutputSimulation")
                                || (seq.Identifier == "Seq_Write_Simulation_NONDP")
                                || (seq.Identifier == "Seq_Write_InputSimulation_NONDP")
                                || (seq.Identifier == "Seq_Write_OutputSimulation_NONDP")
                                || (seq.Identifier == "Seq_Write_InputSimulation_PDP")
                                || (seq.Identifier == "Seq_Write_InputSimulation_SENSOR_TEMP")
                                || (seq.Identifier == "Seq_Write_InputSimulation_STATIC_PRESS")
                                || (seq.Identifier == "Seq_Write_OutputSimulation_PDP")
                                || (seq.Identifier == "Seq_Write_OutputSimulation_PDP_OFF")
                                || (seq.Identifier == "Seq_Write_OutputSimulation_AUX_VAR")
                                || (seq.Identifier == "Seq_Write_OutputSimulation_AUX_VAR_OFF")
                                || (seq.Identifier == "Seq_Write_OutputSimulation_STATIC_PRESS")
                                || (seq.Identifier == "Seq_Write_OutputSimulation_STATIC_PRESS_OFF"))
                            {
                                if (OnSimulationDownloadComplete != null)
                                {
                                    OnSimulationDownloadComplete(this, new CustomEventArgs(seq.Identifier));
                                }
                            }
                            #endregion

                            if (Helper.AlwaysView.CommunicationActive)
                            {
                                Helper.AlwaysView.CommunicationActive = false;
                            }
                        }
                        break;

                    #endregion

                    default:
                        {
                            if (e.SeqState != Sequence.ReadyForNext)
                            {
                                // DO SOME OPERATION AFTER ANY ERROR IN THE SEQUENCE
                                seq = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);

                                if (seq != null)
                                {
                                    // Resetting the sequence when there is any error in the sequence
                                    seq.DOAction(Sequence.Completed);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);

                if (e.SeqState == Sequence.ReadyForNext)
                {
                    Helper.AlwaysView.CommunicationActive = false;
                }

                if (e.SeqState != Sequence.ReadyForNext)
                {
                    // DO SOME OPERATION AFTER ANY ERROR IN THE SEQUENCE
                    seq = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);

                    if (seq != null)
                    {
                        // Resetting the sequence when there is any error in the sequence
                        seq.DOAction(Sequence.Completed);
                    }
                }
            }

        }

        /// <summary>
        /// Ons the read sequence state changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SequenceStateEventArgs"/> instance containing the event data.</param>
        private void OnReadSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            DTGSequence seq = null;

            try
            {
                switch (e.SeqState)
                {
                    case Sequence.ReadyForNext:
                    {
                        if (blnReadActive && !blnAdjustActive)
                        {
                            blnReadActive = false;
                            blnAdjustComplete = true;
                            blnAdjustActive = true;

                            DebugTrace.LogError(strComponentName, "Sequence state ready for:" + Helper.CurrentSequenceName);

                            if (seq == null)
                            {
                                seq = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                                if (seq != null)
                                {
                                    seq.Adjust();
                                }
                            }

                            Helper.CurrentSequenceName = string.Empty;
                            blnAdjustActive = false;
                        }
                        else if (blnAdjustComplete)
                        {
                            blnAdjustComplete = false;

                            if (seq == null)
                            {
                                seq = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                            }

                            if (seq == null)
                            {
                                break;
                            }

                            // Inovke write sequence value changed event to update the co tags
                            #region Parameterize Upload
                            if (seq.Identifier == "Parameterize_Upload")
                            {
                                if (OnFDTManagerCallback != null)
                                {
                                    OnFDTManagerCallback(this, new CustomEventArgs());
                                }

                                if (OnParameterizeReadComplete != null)
                                {
                                    OnParameterizeReadComplete(this, new CustomEventArgs(seq.Identifier));
                                }
                            }
                            #endregion

                            #region Simulation Upload
                            else if ((seq.Identifier == "Seq_Read_Simulation_NONDP") || (seq.Identifier == "Seq_Read_Simulation"))
                            {
                                if (OnSimulationReadComplete != null)
                                {
                                    OnSimulationReadComplete(this, new CustomEventArgs(seq.Identifier));
                                }
                            }
                            #endregion

                            #region Diagnosis Upload
                            else if ((seq.Identifier == "Seq_Read_Diagnosis_NONDP") || (seq.Identifier == "Seq_Read_Diagnosis"))
                            {
                                if (OnDiagnosisReadComplete != null)
                                {
                                    OnDiagnosisReadComplete(this, new CustomEventArgs(seq.Identifier));
                                }
                            }
                            #endregion

                            #region Calibration Upload

                            else if ((seq.Identifier == "Seq_Calibration_Upload_NONDP") || (seq.Identifier == "Seq_Calibration_Upload"))
                            {
                                if (OnCalibrationReadComplete != null)
                                {
                                    OnCalibrationReadComplete(this, new CustomEventArgs(seq.Identifier));
                                }
                            }
                            #endregion
                        }
                        break;
                    }
                    case Sequence.Reading:
                    {
                        blnReadActive = true;
                        break;
                    }
                    default:
                    {
                        if (e.SeqState != Sequence.ReadyForNext)
                        {
                            // DO SOME OPERATION AFTER ANY ERROR IN THE SEQUENCE
                            seq = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);

                            if (seq != null)
                            {
                                // Resetting the sequence when there is any error in the sequence
                                seq.DOAction(Sequence.Completed);
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);

                if (e.SeqState == Sequence.ReadyForNext && blnAdjustActive)
                {
                    Helper.CurrentSequenceName = string.Empty;
                    blnAdjustActive = false;
                }

                if (e.SeqState != Sequence.ReadyForNext)
                {
                    // DO SOME OPERATION AFTER ANY ERROR IN THE SEQUENCE
                    seq = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);

                    if (seq != null)
                    {
                        // Resetting the sequence when there is any error in the sequence
                        seq.DOAction(Sequence.Completed);
                    }
                }
            }
        }

    }

}
