/*
 * Drives the plug-in's view through ViewHarness, which hosts it on a phone file. Writing or
 * deleting that file connects or removes the phone, and setting IsExpanded on a section starts a
 * read. Each test checks what the view does after that: the grid rows, section state, header
 * style, the reports sent, the stored preference and the context menu. Every test builds its own
 * harness in a using block, so Dispose deactivates the view and deletes that test's file even when
 * an assertion fails.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Nokia.CareSuite.Reporting.ActionReporting;
using Nokia.CareSuite.UI.Controls;
using Nokia.CareSuite.UI.Controls.Buttons;
using Xunit;

namespace Tests
{
    public class OmsiProductInfoViewTests
    {
        [Fact]
        public void PhoneAppearingActivatesSectionsAndItsRemovalClearsThem()
        {
            // A null phone writes no file, so PhoneFileOmsi starts disconnected and both sections
            // begin inactive.
            using (var harness = new ViewHarness(null))
            {
                Assert.False(harness.BasicSection.IsExpanded);
                Assert.Equal(HeaderSectionStyle.None, harness.UsageSection.SectionStyle);

                harness.Connect();
                Assert.Equal(HeaderSectionStyle.Linear, harness.UsageSection.SectionStyle);
                harness.Expand(harness.BasicSection);
                harness.Expand(harness.UsageSection);

                harness.Disconnect();
                // Row counts are never negative, so a sum of 0 means both grids were emptied.
                Assert.Equal(0, harness.BasicGrid.RowCount + harness.UsageGrid.RowCount);
                Assert.False(harness.BasicSection.IsExpanded || harness.UsageSection.IsExpanded);
                Assert.Equal(HeaderSectionStyle.None, harness.UsageSection.SectionStyle);
            }
        }

        [Fact]
        public void ExpandingBasicInfoReadsOneRowForEachNonEmptyValueAndReportsIt()
        {
            using (var harness = new ViewHarness())
            {
                // Sets IsExpanded directly instead of calling Expand, which would wait out the
                // read, so IsBusy can be checked while the read still runs.
                harness.BasicSection.IsExpanded = true;
                Assert.True(harness.BasicSection.IsBusy);
                ViewHarness.WaitFor(() => harness.Reports.Count == 1);

                // Seven rows, although the phone file names more fields: the absent keys read as
                // empty strings and get no row. The model name "Nokia 6300 (RM-217)" is expected
                // to show only its bracketed part as the type designator. Product code comes from
                // ProductConfiguration.
                Assert.Equal(
                    new[]
                    {
                        "Type designator|RM-217", "Product code|0535012", "IMEI|356789012345678", "Firmware version|V 07.21",
                        "Serial number|SN01", "Production serial number|PSN02", "Software status|Up to date"
                    },
                    ViewHarness.Rows(harness.BasicGrid));
                Assert.False(harness.BasicSection.IsBusy);
                Assert.Equal(ActionStatus.Successful, harness.Reports[0].Status);
                // The details join type designator, product code, IMEI and firmware version with
                // spaces.
                Assert.Equal("RM-217 0535012 356789012345678 V 07.21", harness.Reports[0].Details);
            }
        }

        [Fact]
        public void ExpandingUsageInfoDuringABasicReadShowsBothAndTimesAsHoursMinutesSeconds()
        {
            // 100000 extra "Note=" lines make every read of the file parse that many more lines.
            // This keeps the basic read running while the usage section is expanded, so both reads
            // overlap.
            using (var harness = new ViewHarness(ViewHarness.Phone + string.Concat(Enumerable.Repeat("Note=\n", 100000))))
            {
                harness.BasicSection.IsExpanded = true;
                harness.Expand(harness.UsageSection);
                // The basic section is already expanded, so the setter returns at once and Expand
                // only waits for the first read to end.
                harness.Expand(harness.BasicSection);

                // TalkTime 93784 s is 26 h (93600 s) plus 184 s, which is 3 min 4 s, so 26:03:04.
                // Hours do not wrap at 24. OperationTime 59 gives 00:00:59.
                Assert.Equal(new[] { "Talk time|26:03:04", "Operation time|00:00:59" }, ViewHarness.Rows(harness.UsageGrid));
                Assert.Equal(7, harness.BasicGrid.RowCount);
            }
        }

        [Fact]
        public void FailedReadsShowOneErrorRowAndReportTheFailure()
        {
            using (var harness = new ViewHarness(null))
            {
                // Turning automatic reading on before connecting makes the basic read start as
                // soon as the phone appears.
                harness.Preferences.Write("AutomaticProductInfoReadingEnabled", true);
                // Both reads are expected to fail. The model name loses its bracketed designator,
                // and "long" cannot be parsed as an integer when the usage file is read.
                harness.Connect(ViewHarness.Phone.Replace(" (RM-217)", "").Replace("TalkTime=93784", "TalkTime=long"));
                ViewHarness.WaitFor(() => harness.Reports.Count == 1);
                harness.Expand(harness.UsageSection);
                ViewHarness.WaitFor(() => harness.Reports.Count == 2);

                // The first report comes from the basic read, which starts on connection. The
                // second comes from the usage read that Expand started.
                Assert.Equal(new[] { "Error|" + harness.Reports[0].Details }, ViewHarness.Rows(harness.BasicGrid));
                // A collapsed section shrinks to its header's height, so a greater height means
                // the section stayed open to show its error row.
                Assert.True(harness.BasicSection.Height > harness.BasicSection.Header.Height);
                Assert.Equal(new[] { "Error|" + harness.Reports[1].Details }, ViewHarness.Rows(harness.UsageGrid));
                Assert.All(harness.Reports, report => Assert.Equal(ActionStatus.Failed, report.Status));
            }
        }

        [Fact]
        public void BasicInfoIsReadOncePerConnection()
        {
            using (var harness = new ViewHarness())
            {
                harness.Expand(harness.BasicSection);
                // If collapsing and expanding again started a second read, the Expand call below
                // would wait for it to finish. The report count would then be 2 and this wait
                // would time out.
                harness.BasicSection.IsExpanded = false;
                harness.Expand(harness.BasicSection);
                ViewHarness.WaitFor(() => harness.Reports.Count == 1);
                Assert.Equal(7, harness.BasicGrid.RowCount);

                // Disconnecting collapses the sections, so the next Expand really changes
                // IsExpanded. The second report shows that a new connection reads again.
                harness.Disconnect();
                harness.Connect();
                harness.Expand(harness.BasicSection);
                ViewHarness.WaitFor(() => harness.Reports.Count == 2);
            }
        }

        [Fact]
        public void TickedAutomaticReadingReadsBasicInfoWhenPhoneAppears()
        {
            using (var harness = new ViewHarness(null))
            {
                var checkBox = harness.Find<CareSuiteCheckBox>("autoReadingCheckBox");
                checkBox.Checked = true;
                // Ticking the check box is expected to store the preference at once.
                Assert.True(harness.Preferences.Read<bool>("AutomaticProductInfoReadingEnabled"));

                harness.Connect();
                ViewHarness.WaitFor(() => harness.Reports.Count == 1);
                Assert.True(harness.BasicSection.IsExpanded);
                Assert.Equal(7, harness.BasicGrid.RowCount);

                harness.Preferences.Write("AutomaticProductInfoReadingEnabled", false);
                // Hiding and showing the view is expected to reload the check box from the
                // preference that was just set to false.
                harness.View.Visible = false;
                harness.View.Visible = true;
                Assert.False(checkBox.Checked);
            }
        }

        [Fact]
        public void ContextMenuCopiesSelectedRowsAndSelectsAllRowsOfItsGrid()
        {
            using (var harness = new ViewHarness())
            {
                harness.Expand(harness.BasicSection);
                harness.Expand(harness.UsageSection);
                var grid = harness.UsageGrid;
                grid.ClearSelection();
                // Column 1 of row 1 is the value cell of the Operation time row. The click lands 2
                // pixels inside it.
                var cell = grid.GetCellDisplayRectangle(1, 1, false);
                // OnMouseClick is protected, so reflection is the only way to raise a right click
                // on the grid from outside.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                               .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0) });
                Assert.True(harness.Field<ContextMenuStrip>("contextMenuStrip").Visible);

                harness.Field<ToolStripMenuItem>("copyToolStripMenuItem").PerformClick();
                // The selection was cleared before the click, so only the right-clicked row is
                // copied, as name and value separated by a tab.
                Assert.Equal("Operation time\t00:00:59", Clipboard.GetText());

                harness.Field<ToolStripMenuItem>("selectAllToolStripMenuItem").PerformClick();
                harness.Field<ToolStripMenuItem>("copyToolStripMenuItem").PerformClick();
                // After Select all, the copy holds both usage rows, so Contains checks the first
                // one.
                Assert.Contains("Talk time\t26:03:04", Clipboard.GetText());
            }
        }

        [Theory]
        [InlineData("No", "Up to date", "Green")]
        [InlineData("Yes", "Out of date", "Red")]
        [InlineData("NotUpgradable", "Not upgradeable", "Red")]
        [InlineData("PreInstalled", "Not upgradeable", "Red")]
        [InlineData("", "Not available", "DarkOrange")]
        public void SoftwareStatusFollowsTheRecommendedUpdateInColour(string recommended, string status, string colour)
        {
            // An empty value makes PhoneFileOmsi report FirmwareUpdateRecommended.Unknown, which
            // is expected as "Not available" in dark orange.
            using (var harness = new ViewHarness(ViewHarness.Phone.Replace("FirmwareUpdateRecommended=No", "FirmwareUpdateRecommended=" + recommended)))
            {
                harness.Expand(harness.BasicSection);

                // Software status is expected as the last row of the basic grid.
                var cell = harness.BasicGrid.Rows[harness.BasicGrid.RowCount - 1].Cells[1];
                Assert.Equal(status, cell.Value);
                Assert.Equal(Color.FromName(colour), cell.Style.ForeColor);
            }
        }
    }
}
