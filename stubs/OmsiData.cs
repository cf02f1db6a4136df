// Stand-in for the OMSI device library's data classes (Nokia.Omsi, Nokia.Omsi.Data).
using System;

namespace Nokia.Omsi
{
    public enum FirmwareUpdateRecommended
    {
        No,
        Yes,
        NotUpgradable,
        PreInstalled,
        Unknown
    }
}

namespace Nokia.Omsi.Data
{
    /// <summary>
    /// Reads the phone information on a worker thread; the stand-in reads all of it whatever the flags say.
    /// </summary>
    public class PhoneInfo
    {
        private readonly Func<PhoneInformationResult> read;

        public PhoneInfo(Func<PhoneInformationResult> read)
        {
            this.read = read;
        }

        public IAsyncResult BeginRead(bool readUpdateInformation, AsyncCallback callback, object state)
        {
            return read.BeginInvoke(callback, state);
        }

        public PhoneInformationResult EndRead(bool readUpdateInformation, IAsyncResult result)
        {
            return read.EndInvoke(result);
        }
    }

    public class PhoneInformationResult
    {
        public PhoneInformation PhoneInformation { get; set; }

        public UpdateInformation UpdateInformation { get; set; }
    }

    public class PhoneInformation
    {
        public string ModelName { get; set; }

        public FirmwareVersion FirmwareVersion { get; set; }

        public string HardwareId { get; set; }

        public string SerialNumber { get; set; }

        public string Psn { get; set; }

        public PhoneId PhoneId { get; set; }
    }

    public class FirmwareVersion
    {
        public string ProductConfiguration { get; set; }

        public string Version { get; set; }

        public string FirmwareVersionID { get; set; }

        public string Description { get; set; }
    }

    public class PhoneId
    {
        public string ImeiNumber { get; set; }

        public string EsnNumber { get; set; }

        public string MeId { get; set; }
    }

    public class UpdateInformation
    {
        public FirmwareUpdateRecommended FirmwareUpdateRecommended { get; set; }
    }

    public class UsageInfoResult
    {
        public int TalkTime { get; set; }

        public int OperationTime { get; set; }
    }
}
