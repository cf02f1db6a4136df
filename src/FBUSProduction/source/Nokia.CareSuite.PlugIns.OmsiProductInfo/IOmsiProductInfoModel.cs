using System;

namespace Nokia.CareSuite.PlugIns.OmsiProductInfo
{
    interface IOmsiProductInfoModel : IActivatable
    {
        event EventHandler<ReadProductInfoCompletedEventArgs> ReadProductInfoCompleted;

        event EventHandler<ProductStateChangedEventArgs> ProductStateChanged;

        bool AutomaticRefresh { get; set; }

        bool ProductConnected { get; }

        bool RefreshBasicInformation { get; set; }

        bool RefreshUsageInformation { get; set; }

        void BeginReadProductInfo();

        void BeginReadUsageInfo();
    }
}
