using System;


namespace SYDENIX
{
    public class AbortSeqEventArgs : EventArgs
    {
        #region private members
        private int responseCode;
        private string seqName;
        private string recordName;

        #endregion
        #region Constructors
        public AbortSeqEventArgs(int respCode)
        {
            this.responseCode = respCode;
        }
        public AbortSeqEventArgs(string seqName, string recName, int respCode)
        {
            this.seqName = seqName;
            this.recordName = recName;
            this.responseCode = respCode;

        }
        public AbortSeqEventArgs()
        {
        }
        #endregion

        #region Public Members
        public int ResponseCode
        {
            get { return responseCode; }
        }
        /// <summary>
        /// Return the seq name in which ABort seq is to be run
        /// </summary>
        public string SequenceName
        {
            get { return seqName; }
        }
        /// <summary>
        /// Return theRecord name in which Seq Name Exists
        /// </summary>
        public string RecordName
        {
            get { return recordName; }
        }
        #endregion
    }
}
