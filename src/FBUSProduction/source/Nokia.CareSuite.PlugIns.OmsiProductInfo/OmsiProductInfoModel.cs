/*
 * Reads basic and usage information from a device through an IOmsi connection and delivers the
 * results as events. Activate subscribes to the connection's state changes and replays the current
 * state at once. Each read remembers the PhoneInfo it started, and its callback compares the
 * returned PhoneInfo with the remembered one to decide whether the result is still current. A
 * state change clears both remembered reads, so the events of a read completing afterwards are
 * suppressed. Basic reads send an action report on success and failure, usage reads only on
 * failure.
 */
using System;
using Nokia.CareSuite.ProductAdaptation;
using Nokia.CareSuite.Preferences;
using Nokia.CareSuite.Reporting.ActionReporting;
using Nokia.Omsi.Data;
using Nokia.Omsi.Module.v20;

namespace Nokia.CareSuite.PlugIns.OmsiProductInfo
{
    [DefaultPreferences("Nokia.CareSuite.PlugIns.OmsiProductInfo.Properties.Resources", "Preferences")]
    class OmsiProductInfoModel : IOmsiProductInfoModel
    {
        /// <summary>
        /// Preference key behind AutomaticRefresh; internal so other code in the assembly can use
        /// the same key.
        /// </summary>
        internal const string AutomaticProductInfoReadingEnabledPreferenceName = "AutomaticProductInfoReadingEnabled";

        private readonly IOmsi omsi;
        private readonly IPreferencesAccessor applicationPreferenceAccessor;
        private readonly IActionReporting reportSender;
        /// <summary>
        /// Basic read in progress, or null when none is outstanding or a state change discarded it;
        /// a completion whose PhoneInfo differs is treated as stale.
        /// </summary>
        private PhoneInfo phoneInfo;
        /// <summary>
        /// Tracked separately from phoneInfo so a basic and a usage read can be outstanding
        /// together without making each other stale.
        /// </summary>
        private PhoneInfo usagePhoneInfo;

        public OmsiProductInfoModel(IOmsi omsi, IPreferences preferences, IActionReporting reportSender)
        {
            this.omsi = omsi;
            applicationPreferenceAccessor = preferences.GetApplicationPreferenceAccessor();
            this.reportSender = reportSender;
        }

        public event EventHandler<ReadProductInfoCompletedEventArgs> ReadProductInfoCompleted;

        public event EventHandler<ProductStateChangedEventArgs> ProductStateChanged;

        public bool AutomaticRefresh
        {
            get
            {
                // Each get and set goes straight to the application preference store; no copy is
                // cached here.
                return applicationPreferenceAccessor.Read<bool>(AutomaticProductInfoReadingEnabledPreferenceName);
            }
            set
            {
                applicationPreferenceAccessor.Write(AutomaticProductInfoReadingEnabledPreferenceName, value);
            }
        }

        public bool ProductConnected
        {
            // Being connected is not enough; the device must also report ready, matching the flag
            // sent in ProductStateChanged.
            get { return omsi.IsProductConnected && omsi.IsReady; }
        }

        public bool RefreshBasicInformation { get; set; }

        public bool RefreshUsageInformation { get; set; }

        public void Activate()
        {
            omsi.StateChanged += HandleStateChanged;      
            // Builds a state change from the current connection so ProductStateChanged subscribers
            // learn the initial state without waiting for a real change; the previous state is
            // passed as null.
            HandleStateChanged(omsi, new OmsiStateChangedEventArgs(null, new OmsiState(omsi.ConnectionId, omsi.IsProductConnected, omsi.IsReady)));
        }

        public void Deactivate()
        {
            // Outstanding reads are not cleared here, so a current read that completes after
            // deactivation still raises its event.
            omsi.StateChanged -= HandleStateChanged;
        }        

        public void BeginReadProductInfo()
        {
            try
            {
                phoneInfo = omsi.GetPhoneInfo();
                // The PhoneInfo is passed as async state so the callback can tell which request
                // finished; anything thrown synchronously is raised as a failed basic read, with
                // no action report.
                phoneInfo.BeginRead(true, HandleBasicInfoRead, phoneInfo);
            }
            catch (Exception e)
            {
                RaiseEvent(ReadProductInfoCompleted, new ReadProductInfoCompletedEventArgs(e, ProductInformationType.Basic));
            }
        }

        public void BeginReadUsageInfo()
        {
            try
            {
                usagePhoneInfo = omsi.GetPhoneInfo();
                usagePhoneInfo.BeginRead(false, HandleUsageInfoRead, usagePhoneInfo);
            }
            catch (Exception e)
            {
                RaiseEvent(ReadProductInfoCompleted, new ReadProductInfoCompletedEventArgs(e, ProductInformationType.Usage));
            }
        }        

        private void HandleBasicInfoRead(IAsyncResult result)
        {
            var sender = result.AsyncState as PhoneInfo;

            if (sender != null)
            {
                // A stale read raises no event and leaves phoneInfo untouched, so a newer read
                // stays current; its action report is still sent.
                bool isCurrentRead = phoneInfo == sender;

                try
                {
                    var basicInformation = sender.EndRead(false, result);
                    var values = new OmsiProductInfoValues(basicInformation);                    

                    RaiseEvent(ReadProductInfoCompleted, new ReadProductInfoCompletedEventArgs(values, ProductInformationType.Basic), isCurrentRead);

                    // Sent after the event with the ToString summary (for example type designator,
                    // product code, IMEI and firmware version) as detail.
                    reportSender.Send(new ActionReport(Properties.Resources.Report_FeatureName, Properties.Resources.Report_ActionName, ActionStatus.Successful, values.ToString()));
                }
                catch (Exception exception)
                {
                    RaiseEvent(ReadProductInfoCompleted, new ReadProductInfoCompletedEventArgs(exception, ProductInformationType.Basic), isCurrentRead);
                    reportSender.Send(new ActionReport(Properties.Resources.Report_FeatureName, Properties.Resources.Report_ActionName, ActionStatus.Failed, exception.Message));
                }
                finally
                {
                    // Clears phoneInfo only when this read was still current.
                    EndPhoneInfoOperation(isCurrentRead);
                }
            }
        }

        private void HandleUsageInfoRead(IAsyncResult result)
        {
            var sender = result.AsyncState as PhoneInfo;

            if (sender != null)
            {
                bool isCurrentRead = usagePhoneInfo == sender;

                try
                {
                    var basicInformation = sender.EndRead(false, result);
                    // Usage needs two steps: the finished basic read supplies the phone id, then
                    // the usage information is read synchronously inside this callback.
                    var usageInformation = omsi.GetUsageInformation(basicInformation.PhoneInformation.PhoneId);
                    var usageInfoResult = usageInformation.Read();
                    var eventArgs = new ReadProductInfoCompletedEventArgs(new OmsiProductInfoValues(usageInfoResult), ProductInformationType.Usage);
                    
                    RaiseEvent(ReadProductInfoCompleted, eventArgs, isCurrentRead);
                }
                catch (Exception e)
                {
                    RaiseEvent(ReadProductInfoCompleted, new ReadProductInfoCompletedEventArgs(e, ProductInformationType.Usage), isCurrentRead);
                    reportSender.Send(new ActionReport(Properties.Resources.Report_FeatureName, Properties.Resources.Report_ActionName, ActionStatus.Failed, e.Message));
                }
                finally
                {
                    // Cleared only when current, so a newer usage read is not forgotten.
                    if (isCurrentRead) { usagePhoneInfo = null; }
                }
            }
        }

        private void HandleStateChanged(object sender, OmsiStateChangedEventArgs e)
        {
            // Any state change invalidates both outstanding reads; their callbacks then find a
            // mismatch and raise no events.
            EndPhoneInfoOperation(true);
            usagePhoneInfo = null;

            // Always raised; the flag is true only when the new state is both connected and ready.
            RaiseEvent(ProductStateChanged, new ProductStateChangedEventArgs(e.NewState.IsProductConnected && e.NewState.IsReady), true);
        }

        private void RaiseEvent<T>(EventHandler<T> handler, T args, bool condition = true) where T : EventArgs
        {
            // The null check covers an event with no subscribers; condition lets the callbacks
            // suppress stale results.
            if (condition && handler != null) { handler(this, args); }
        }

        private void EndPhoneInfoOperation(bool condition)
        {
            if (condition) { phoneInfo = null; }
        }
    }
}
