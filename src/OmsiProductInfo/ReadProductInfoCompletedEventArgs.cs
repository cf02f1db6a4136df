/*
 * Packages the result of reading one section of product information for an event: either
 * label-to-value pairs or the exception that stopped the read. The values constructor copies only
 * the fields that belong to the requested section, keyed by localized resource labels. The
 * exception constructor leaves an empty dictionary, so consumers can iterate Values without a null
 * check.
 */
using System;
using System.Collections.Generic;
using Nokia.CareSuite.PlugIns.OmsiProductInfo.Properties;

namespace Nokia.CareSuite.PlugIns.OmsiProductInfo
{
    internal class ReadProductInfoCompletedEventArgs : EventArgs
    {
        public ReadProductInfoCompletedEventArgs(OmsiProductInfoValues values, ProductInformationType productInformationType)
        {
            // Basic copies up to eight fields and Usage copies two; any other type leaves Values
            // null.
            if (productInformationType == ProductInformationType.Basic)
            {
                Values = new Dictionary<string, string>(10);
                TryAddValue(Resources.TypeDesignator, values.TypeDesignator);
                TryAddValue(Resources.ProductCode, values.ProductCode);
                TryAddValue(Resources.ImeiNumber, values.ImeiNumber);
                TryAddValue(Resources.FirmwareVersion, values.FirmwareVersion);
                TryAddValue(Resources.MeId, values.MeId);
                TryAddValue(Resources.SerialNumber, values.SerialNumber);
                TryAddValue(Resources.ProductionSerialNumber, values.ProductionSerialNumber);
                TryAddValue(Resources.SoftwareStatus, values.SoftwareStatus);
            }

            if (productInformationType == ProductInformationType.Usage)
            {
                Values = new Dictionary<string, string>(2);
                TryAddValue(Resources.TalkTime, values.TalkTime);
                TryAddValue(Resources.OperationTime, values.OperationTime);
            }

            InformationType = productInformationType;
        }

        /// <summary>
        /// Exception is set only here, so a non-null Exception marks a failed read.
        /// </summary>
        public ReadProductInfoCompletedEventArgs(Exception exception, ProductInformationType productInformationType)
        {
            Exception = exception;
            Values = new Dictionary<string, string>(1);
            InformationType = productInformationType;
        }

        public Dictionary<string, string> Values { get; private set; }

        public Exception Exception { get; private set; }

        public ProductInformationType InformationType { get; private set; }

        private void TryAddValue(string key, string value)
        {
            try
            {
                // Null or empty fields are skipped, so a section lists only the values that were
                // read; the indexer overwrites an existing key instead of throwing.
                if (!string.IsNullOrEmpty(value))
                {
                    Values[key] = value;
                }
            }
            catch (Exception e)
            {
                Values[key] = e.Message;
            }
        }
    }
}
