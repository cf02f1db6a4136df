// Stand-in for the suite's action reporting service: prints each report as one line on standard output.
using System;
using Nokia.CareSuite.Reporting.ActionReporting;

namespace Stubs
{
    public class ConsoleActionReporting : IActionReporting
    {
        public void Send(ActionReport report)
        {
            Console.WriteLine("{0} | {1} | {2} | {3}", report.Feature, report.Action, report.Status, report.Details);
        }
    }
}
