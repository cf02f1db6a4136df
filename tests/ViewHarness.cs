/*
 * Hosts the plug-in's view as the example does: on a PhoneFileOmsi over a temporary file, inside a
 * shown form, then activated. The harness is also the view's IActionReporting, so every report
 * lands in Reports. Connect and Disconnect write or delete that file. They then pump the message
 * loop until the basic section's header style changes, because the stub's timer only notices the
 * file every 250 ms. Find and Field reach named child controls and private fields of the view.
 * Dispose deactivates the view before disposing the form and deleting the file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Nokia.CareSuite;
using Nokia.CareSuite.PlugIns.OmsiProductInfo;
using Nokia.CareSuite.Reporting.ActionReporting;
using Nokia.CareSuite.UI.Controls.Buttons;
using Nokia.CareSuite.UI.Controls.Plugin;
using Stubs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The plug-in's view on a phone file, shown in a form and activated, as the example hosts it.
    /// </summary>
    sealed class ViewHarness : IDisposable, IActionReporting
    {
        /// <summary>
        /// Key=Value lines as PhoneFileOmsi parses them. HardwareId, FirmwareVersionID,
        /// Description, EsnNumber and MeId are left out, so they read as empty. TalkTime and
        /// OperationTime are in seconds.
        /// </summary>
        public const string Phone = "ModelName=Nokia 6300 (RM-217)\nProductConfiguration=0535012\nVersion=V 07.21\n" +
                                    "SerialNumber=SN01\nPsn=PSN02\nImeiNumber=356789012345678\nFirmwareUpdateRecommended=No\n" +
                                    "TalkTime=93784\nOperationTime=59\n";

        /// <summary>
        /// A new GUID per harness gives each test its own file, so one test's file existing never
        /// makes another test's phone connected.
        /// </summary>
        public readonly string PhoneFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
        public readonly MemoryPreferences Preferences = new MemoryPreferences();
        public readonly List<ActionReport> Reports = new List<ActionReport>();
        public readonly OmsiProductInfoView View = new OmsiProductInfoView { Dock = DockStyle.Fill };
        private readonly Form form = new Form { Width = 400, Height = 450 };

        /// <summary>
        /// With null, no file is written and the view starts without a phone. The default starts
        /// with one connected.
        /// </summary>
        public ViewHarness(string phone = Phone)
        {
            if (phone != null) { File.WriteAllText(PhoneFile, phone); }
            View.Initialize(new PhoneFileOmsi(PhoneFile), Preferences, this);
            form.Controls.Add(View);
            form.Show();
            ((IActivatable)View).Activate();
        }

        /// <summary>
        /// These properties search the view afresh on every access.
        /// </summary>
        public Section BasicSection { get { return Find<Section>("basicInfoSection"); } }

        public Section UsageSection { get { return Find<Section>("usageInfoSection"); } }

        public DataGridView BasicGrid { get { return Find<DataGridView>("gridViewBasicInfo"); } }

        public DataGridView UsageGrid { get { return Find<DataGridView>("gridViewUsageInfo"); } }

        public T Find<T>(string name) where T : Control
        {
            // Searches all nested children. Single throws if the name is missing or matches more
            // than one control.
            return (T)View.Controls.Find(name, true).Single();
        }

        public T Field<T>(string name)
        {
            // Reads a private instance field of the view. A wrong name makes GetField return null,
            // and the call then throws.
            return (T)typeof(OmsiProductInfoView).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(View);
        }

        public static string[] Rows(DataGridView grid)
        {
            // A null cell value concatenates as an empty string, so such a row reads "name|".
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value + "|" + row.Cells[1].Value).ToArray();
        }

        public void Connect(string phone = Phone)
        {
            File.WriteAllText(PhoneFile, phone);
            // The basic section turning Linear is the sign that the view has seen the connection.
            WaitFor(() => BasicSection.SectionStyle == HeaderSectionStyle.Linear);
        }

        public void Disconnect()
        {
            File.Delete(PhoneFile);
            WaitFor(() => BasicSection.SectionStyle == HeaderSectionStyle.None);
        }

        /// <summary>
        /// Expands a section as a click on its header does, and waits until its read has ended.
        /// </summary>
        public void Expand(Section section)
        {
            // Setting IsExpanded, unlike a header click, never collapses a section that is already
            // open. On an expanded section this only waits for the read to end.
            section.IsExpanded = true;
            WaitFor(() => !section.IsBusy);
        }

        public static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            // Application.DoEvents lets the form's queued messages run between checks. The loop
            // gives up after 5 seconds.
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }

            // Checks once more after the loop, so a condition that became true at the last moment
            // still passes and a timeout fails with "timed out".
            Assert.True(condition(), "timed out");
        }

        /// <summary>
        /// Explicit, so the view reaches it only through the interface it was given.
        /// </summary>
        void IActionReporting.Send(ActionReport report)
        {
            Reports.Add(report);
        }

        public void Dispose()
        {
            ((IActivatable)View).Deactivate();
            form.Dispose();
            File.Delete(PhoneFile);
        }
    }
}
