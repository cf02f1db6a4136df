using System;
using System.Windows.Forms;
using Nokia.CareSuite;
using Nokia.CareSuite.PlugIns.OmsiProductInfo;
using Stubs;

namespace OmsiProductInfoExample
{
    /// <summary>
    /// Does the suite's part: hosts the plug-in in a window, on the phone file given on the command line.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var view = new OmsiProductInfoView { Dock = DockStyle.Fill };
            view.Initialize(new PhoneFileOmsi(args[0]), new MemoryPreferences(), new ConsoleActionReporting());

            var form = new Form { Text = "OMSI Product Info", Width = 400, Height = 450 };
            form.Controls.Add(view);
            form.Shown += (sender, e) => ((IActivatable)view).Activate();
            form.FormClosed += (sender, e) => ((IActivatable)view).Deactivate();
            Application.Run(form);
        }
    }
}
