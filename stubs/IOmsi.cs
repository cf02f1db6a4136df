// Stand-in for the suite's product adaptation interface to the OMSI connection of a phone.
using System;
using Nokia.Omsi.Data;
using Nokia.Omsi.Module.v20;

namespace Nokia.CareSuite.ProductAdaptation
{
    public interface IOmsi
    {
        event EventHandler<OmsiStateChangedEventArgs> StateChanged;

        bool IsProductConnected { get; }

        bool IsReady { get; }

        string ConnectionId { get; }

        PhoneInfo GetPhoneInfo();

        UsageInformation GetUsageInformation(PhoneId phoneId);
    }
}
