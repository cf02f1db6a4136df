// Stand-in for the OMSI device library's module classes (Nokia.Omsi.Module.v20).
using System;
using Nokia.Omsi.Data;

namespace Nokia.Omsi.Module.v20
{
    public class OmsiState
    {
        public OmsiState(string connectionId, bool isProductConnected, bool isReady)
        {
            IsProductConnected = isProductConnected;
            IsReady = isReady;
        }

        public bool IsProductConnected { get; private set; }

        public bool IsReady { get; private set; }
    }

    public class OmsiStateChangedEventArgs : EventArgs
    {
        public OmsiStateChangedEventArgs(OmsiState oldState, OmsiState newState)
        {
            NewState = newState;
        }

        public OmsiState NewState { get; private set; }
    }

    /// <summary>
    /// The usage information of one phone, read when asked.
    /// </summary>
    public class UsageInformation
    {
        private readonly Func<UsageInfoResult> read;

        public UsageInformation(Func<UsageInfoResult> read)
        {
            this.read = read;
        }

        public UsageInfoResult Read()
        {
            return read();
        }
    }
}
