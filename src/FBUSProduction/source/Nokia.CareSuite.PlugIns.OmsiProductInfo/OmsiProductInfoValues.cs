/*
 * Turns one of two read results into display strings. The phone-information constructor keeps the
 * result, and every other property reads from it on access. The usage constructor only formats
 * TalkTime and OperationTime and keeps no phone information. On a phone-information instance those
 * two times stay null.
 */
using System;
using Nokia.Omsi;
using Nokia.Omsi.Data;

namespace Nokia.CareSuite.PlugIns.OmsiProductInfo
{
    class OmsiProductInfoValues
    {
        private readonly PhoneInformationResult phoneInformationResult;

        public OmsiProductInfoValues(PhoneInformationResult phoneInformationResult)
        {
            this.phoneInformationResult = phoneInformationResult;
        }

        public OmsiProductInfoValues(UsageInfoResult usageInfoResult)
        {
            TalkTime = GetTimeFromSeconds(usageInfoResult.TalkTime);
            OperationTime = GetTimeFromSeconds(usageInfoResult.OperationTime);
        }

        /// <summary>
        /// Takes the text after the first '(' up to the next ')': "Name (ABC-1)" splits into "Name
        /// ", "ABC-1" and "" and gives "ABC-1"; a name without '(' or ')' yields one element and
        /// index 1 throws IndexOutOfRangeException.
        /// </summary>
        public string TypeDesignator { get { return phoneInformationResult.PhoneInformation.ModelName.Split('(', ')')[1]; } }

        public string ProductCode { get { return phoneInformationResult.PhoneInformation.FirmwareVersion.ProductConfiguration; } }

        public string FirmwareVersion { get { return phoneInformationResult.PhoneInformation.FirmwareVersion.Version; } }

        public string FirmwareVersionId { get { return phoneInformationResult.PhoneInformation.FirmwareVersion.FirmwareVersionID; } }

        public string FirmwareVersionDescription { get { return phoneInformationResult.PhoneInformation.FirmwareVersion.Description; } }

        public string HardwareId { get { return phoneInformationResult.PhoneInformation.HardwareId; } }

        public string SerialNumber { get { return phoneInformationResult.PhoneInformation.SerialNumber; } }

        public string ProductionSerialNumber { get { return phoneInformationResult.PhoneInformation.Psn; } }

        public string ImeiNumber { get { return phoneInformationResult.PhoneInformation.PhoneId.ImeiNumber; } }

        public string EsnNumber { get { return phoneInformationResult.PhoneInformation.PhoneId.EsnNumber; } }

        public string MeId { get { return phoneInformationResult.PhoneInformation.PhoneId.MeId; } }

        public string SoftwareStatus
        {
            get
            {
                // NotUpgradable and PreInstalled share one text; any value not listed falls back
                // to the not-available text.
                switch (phoneInformationResult.UpdateInformation.FirmwareUpdateRecommended)
                {
                    case FirmwareUpdateRecommended.No:
                        return Properties.Resources.SoftwareStatus_UpToDate;
                    case FirmwareUpdateRecommended.Yes:
                        return Properties.Resources.SoftwareStatus_OutOfDate;
                    case FirmwareUpdateRecommended.NotUpgradable:
                    case FirmwareUpdateRecommended.PreInstalled:
                        return Properties.Resources.SoftwareStatus_NotUpgradeable;
                    default:
                        return Properties.Resources.SoftwareStatus_NotAvailable;
                }
            }
        }

        public string TalkTime { get; private set; }
        
        public string OperationTime { get; private set; }
        public override string ToString()
        {
            // Reads TypeDesignator and the phone fields, so it works only on a phone-information
            // instance.
            return String.Format("{0} {1} {2} {3}", TypeDesignator, ProductCode, ImeiNumber, FirmwareVersion);
        }

        private string GetTimeFromSeconds(int seconds)
        {
            TimeSpan time = TimeSpan.FromSeconds(seconds);

            // Truncated TotalHours keeps hours from wrapping at a day: 90061 seconds is 1 day
            // 01:01:01 and prints "25:01:01"; "00" pads each part to at least two digits.
            return String.Format("{0:00}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds);
        }
    }
}
