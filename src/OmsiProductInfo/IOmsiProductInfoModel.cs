/*
 * Defines an activatable model for reading product information: callers set the refresh and
 * automatic-refresh flags, start reads with methods that return nothing, and get results and
 * product state changes through events.
 */
using System;

namespace Nokia.CareSuite.PlugIns.OmsiProductInfo
{
    public enum ProductInformationType
    {
        Basic = 0,
        Usage = 1
    }

    interface IOmsiProductInfoModel : IActivatable
    {
        event EventHandler<ReadProductInfoCompletedEventArgs> ReadProductInfoCompleted;
        event EventHandler<ProductStateChangedEventArgs> ProductStateChanged;

        bool ProductConnected { get; }
        bool RefreshBasicInformation { get; set; }
        bool RefreshUsageInformation { get; set; }
        bool AutomaticRefresh { get; set; }

        void BeginReadProductInfo();
        void BeginReadUsageInfo();
    }
}
