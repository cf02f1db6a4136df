using System.Windows.Forms;
using Nokia.CareSuite.PlugIns.OmsiProductInfo;
using Nokia.CareSuite.UI.Controls.Plugin;
using Xunit;

namespace Tests
{
    public class OmsiProductInfoViewTests
    {
        [Fact]
        public void ViewShowsCheckBoxAndCollapsedSections()
        {
            using (var form = new Form())
            {
                var view = new OmsiProductInfoView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();

                Assert.True(view.Controls.Find("autoReadingCheckBox", true)[0].Visible);
                Assert.False(((Section)view.Controls.Find("basicInfoSection", true)[0]).IsExpanded);
                Assert.False(((Section)view.Controls.Find("usageInfoSection", true)[0]).IsExpanded);
            }
        }
    }
}
