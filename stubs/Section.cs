// Stand-in for the suite's expandable plug-in section and its header (Nokia.CareSuite.UI.Controls.Plugin, .Buttons).
using System;
using System.Drawing;
using System.Windows.Forms;
using Nokia.CareSuite.UI.Controls.Buttons;

namespace Nokia.CareSuite.UI.Controls.Buttons
{
    public enum HeaderSectionStyle
    {
        None,
        Linear
    }

    public class ExpandedChangedEventArgs : EventArgs
    {
        public ExpandedChangedEventArgs(bool isExpanded)
        {
            IsExpanded = isExpanded;
        }

        public bool IsExpanded { get; private set; }
    }

    /// <summary>
    /// The clickable title line of a section, underlined in LineColor.
    /// </summary>
    public class SectionHeaderButton : Label
    {
        public Color LineColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(LineColor))
            {
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
            }
        }
    }
}

namespace Nokia.CareSuite.UI.Controls.Plugin
{
    /// <summary>
    /// A header over a panel: a click on a Linear header expands or collapses the panel.
    /// </summary>
    public class Section : UserControl
    {
        private HeaderSectionStyle sectionStyle;
        private bool isExpanded;
        private bool isBusy;

        public Section()
        {
            InternalPanel = new Panel { Dock = DockStyle.Fill, Visible = false };
            Header = new SectionHeaderButton { Dock = DockStyle.Top, Height = 23, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(20, 0, 0, 0) };
            Header.Click += HandleHeaderClick;
            Header.Paint += PaintHeaderSigns;
            Controls.Add(InternalPanel);
            Controls.Add(Header);
        }

        public event EventHandler<ExpandedChangedEventArgs> ExpandedChanged;

        public SectionHeaderButton Header { get; private set; }

        public Panel InternalPanel { get; private set; }

        public HeaderSectionStyle SectionStyle
        {
            get { return sectionStyle; }
            set { sectionStyle = value; Header.Invalidate(); }
        }

        public bool IsBusy
        {
            get { return isBusy; }
            set { isBusy = value; Header.Invalidate(); }
        }

        public bool IsExpanded
        {
            get
            {
                return isExpanded;
            }
            set
            {
                if (isExpanded == value) { return; }

                isExpanded = value;
                InternalPanel.Visible = value;
                if (!value) { Height = Header.Height; }
                Header.Invalidate();

                var handler = ExpandedChanged;
                if (handler != null) { handler(this, new ExpandedChangedEventArgs(value)); }
            }
        }

        private void HandleHeaderClick(object sender, EventArgs e)
        {
            if (SectionStyle == HeaderSectionStyle.Linear) { IsExpanded = !IsExpanded; }
        }

        private void PaintHeaderSigns(object sender, PaintEventArgs e)
        {
            var bounds = new Rectangle(4, 0, Header.Width - 8, Header.Height);
            if (SectionStyle == HeaderSectionStyle.Linear)
            {
                TextRenderer.DrawText(e.Graphics, IsExpanded ? "-" : "+", Header.Font, bounds, Header.ForeColor, TextFormatFlags.VerticalCenter);
            }

            if (IsBusy)
            {
                TextRenderer.DrawText(e.Graphics, "Reading...", Font, bounds, Color.DarkBlue, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            }
        }
    }
}
