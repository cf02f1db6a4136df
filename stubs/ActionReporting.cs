// Stand-in for the suite's action reporting service (Nokia.CareSuite.Reporting.ActionReporting).
namespace Nokia.CareSuite.Reporting.ActionReporting
{
    public enum ActionStatus
    {
        Successful,
        Failed
    }

    public interface IActionReporting
    {
        void Send(ActionReport report);
    }

    public class ActionReport
    {
        public ActionReport(string feature, string action, ActionStatus status, string details)
        {
            Feature = feature;
            Action = action;
            Status = status;
            Details = details;
        }

        public string Feature { get; private set; }

        public string Action { get; private set; }

        public ActionStatus Status { get; private set; }

        public string Details { get; private set; }
    }
}
