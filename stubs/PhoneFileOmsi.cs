// Stand-in for a phone on the suite's OMSI connection: the phone is connected while its phone file exists.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Nokia.CareSuite.ProductAdaptation;
using Nokia.Omsi;
using Nokia.Omsi.Data;
using Nokia.Omsi.Module.v20;

namespace Stubs
{
    /// <summary>
    /// Reads the phone from a file of Key=Value lines, afresh on each read; a key that is absent gives an empty value.
    /// </summary>
    public class PhoneFileOmsi : IOmsi
    {
        private readonly string path;
        private readonly Timer watcher;
        private bool connected;

        public PhoneFileOmsi(string path)
        {
            this.path = path;
            connected = File.Exists(path);
            watcher = new Timer(CheckConnection, null, 250, 250);
        }

        public event EventHandler<OmsiStateChangedEventArgs> StateChanged;

        public bool IsProductConnected { get { return connected; } }

        public bool IsReady { get { return connected; } }

        public string ConnectionId { get { return path; } }

        public PhoneInfo GetPhoneInfo()
        {
            return new PhoneInfo(ReadPhoneInformation);
        }

        public UsageInformation GetUsageInformation(PhoneId phoneId)
        {
            return new UsageInformation(ReadUsageInformation);
        }

        private void CheckConnection(object state)
        {
            bool exists = File.Exists(path);
            if (exists == connected) { return; }

            var oldState = new OmsiState(path, connected, connected);
            connected = exists;
            var handler = StateChanged;
            if (handler != null) { handler(this, new OmsiStateChangedEventArgs(oldState, new OmsiState(path, exists, exists))); }
        }

        private Func<string, string> ReadFile()
        {
            var values = new Dictionary<string, string>();
            foreach (var line in File.ReadAllLines(path))
            {
                int separator = line.IndexOf('=');
                if (separator > 0) { values[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim(); }
            }

            return key => values.ContainsKey(key) ? values[key] : string.Empty;
        }

        private PhoneInformationResult ReadPhoneInformation()
        {
            var value = ReadFile();
            var update = value("FirmwareUpdateRecommended").Length > 0
                             ? (FirmwareUpdateRecommended)Enum.Parse(typeof(FirmwareUpdateRecommended), value("FirmwareUpdateRecommended"))
                             : FirmwareUpdateRecommended.Unknown;

            return new PhoneInformationResult
            {
                PhoneInformation = new PhoneInformation
                {
                    ModelName = value("ModelName"),
                    FirmwareVersion = new FirmwareVersion
                    {
                        ProductConfiguration = value("ProductConfiguration"),
                        Version = value("Version"),
                        FirmwareVersionID = value("FirmwareVersionID"),
                        Description = value("Description")
                    },
                    HardwareId = value("HardwareId"),
                    SerialNumber = value("SerialNumber"),
                    Psn = value("Psn"),
                    PhoneId = new PhoneId { ImeiNumber = value("ImeiNumber"), EsnNumber = value("EsnNumber"), MeId = value("MeId") }
                },
                UpdateInformation = new UpdateInformation { FirmwareUpdateRecommended = update }
            };
        }

        private UsageInfoResult ReadUsageInformation()
        {
            var value = ReadFile();
            return new UsageInfoResult { TalkTime = int.Parse(value("TalkTime")), OperationTime = int.Parse(value("OperationTime")) };
        }
    }
}
