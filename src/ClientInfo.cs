/*
 * Groups the details of one file transfer (peer, directory, file name, timestamps, sizes, mode,
 * opcode, state and message) into a serializable record with public fields, which can be copied
 * through a typed Clone or through ICloneable.
 */
using System;

//***************************************************************
namespace TFTPServer
{
    public enum CommunicationState
    {
        Success,   // the file was saved successfully
        Error,     // error occurred
        InProcess  // the file is still being transfered
        
    }

    //***********************************************************
    /// <summary>
    /// Summary description for ClientInfo.
    /// </summary>
    [Serializable]
    public class ClientInfo : ICloneable
    {
        public CommunicationState mCommunictionState;
        public string mStrRemote;
        public string mDir;
        public string mFileName;
        public string mStartTime;
        public string mLastTime;
        public string mEndTime;
        public Int64 mFileSize;
        public Int64 mCurSizeCapture;
        public string mMode;
        public string mOpCode;
        /// <summary>
        /// Not a constructor parameter, so it starts empty and is set separately.
        /// </summary>
        public string mMessage;

        /// <summary>
        /// Copies each argument into its matching field and resets the message to empty.
        /// </summary>
        public ClientInfo(CommunicationState CommunictionState, string Remote, string Dir, string FileName, string StartTime, string LastTime, string EndTime, Int64 FileSize, Int64 CurSizeCapture, string Mode, string OpCode)
        {
            mCommunictionState = CommunictionState;
            mStrRemote = Remote;
            mDir = Dir;
            mFileName = FileName;
            mStartTime = StartTime;
            mLastTime = LastTime;
            mEndTime = EndTime;
            mFileSize = FileSize;
            mCurSizeCapture = CurSizeCapture;
            mMode = Mode;
            mOpCode = OpCode;
            mMessage = string.Empty;
        }

        /// <summary>
        /// Every field is an enum, an Int64 or an immutable string, so copying the values yields a
        /// fully independent object.
        /// </summary>
        public ClientInfo Clone()
        {
            ClientInfo ret;

            ret = new ClientInfo(mCommunictionState, mStrRemote, mDir, mFileName, mStartTime, mLastTime, mEndTime, mFileSize, mCurSizeCapture, mMode, mOpCode);

            // Needed because the constructor resets the message to empty; without it the copy
            // would lose the message.
            ret.mMessage = this.mMessage;

            return ret;
        }

        #region ICloneable Members

        /// <summary>
        /// Delegates to the typed Clone so both paths give the same copy.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();

        }

        #endregion
    }
}
