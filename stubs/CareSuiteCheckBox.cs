// Stand-in for the suite's styled check box (Nokia.CareSuite.UI.Controls): a plain CheckBox that keeps its adapter.
using System.Windows.Forms;

namespace Nokia.CareSuite.UI.Controls
{
    public class CareSuiteCheckBox : CheckBox
    {
        public CareSuiteCheckBoxAdapter Adapter { get; set; }
    }

    public class CareSuiteCheckBoxAdapter
    {
        public static readonly CareSuiteCheckBoxAdapter Instance = new CareSuiteCheckBoxAdapter();
    }
}
