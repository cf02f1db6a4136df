/*
 * A user control that shows product information as name/value rows in two collapsible sections,
 * basic and usage, and passes user actions to a presenter that Initialize builds around a new
 * model. The presenter drives the control through the IOmsiProductInfoView methods. Each of those
 * that touches controls first re-invokes itself on the UI thread. Initialize must run before
 * activation, the checkbox handler or any section handler, since these use presenter directly. A
 * right-click on a grid stores that grid in selectedGrid, and copy and select-all then work on its
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Nokia.CareSuite.PlugIns.OmsiProductInfo.Properties;
using Nokia.CareSuite.ProductAdaptation;
using Nokia.CareSuite.Preferences;
using Nokia.CareSuite.Reporting.ActionReporting;
using Nokia.CareSuite.UI.Controls;
using Nokia.CareSuite.UI.Controls.Buttons;

namespace Nokia.CareSuite.PlugIns.OmsiProductInfo
{
    public partial class OmsiProductInfoView : UserControl, IOmsiProductInfoView, IActivatable
    {
        /// <summary>
        /// Created in Initialize and null until then; HandleVisibleChanged is the only member that
        /// checks for null.
        /// </summary>
        private OmsiProductInfoPresenter presenter;

        /// <summary>
        /// Grid last right-clicked in ShowContextMenu; stays null until the first right-click, and
        /// copy and SelectAllRows read its rows.
        /// </summary>
        private DataGridView selectedGrid;

        public OmsiProductInfoView()
        {
            InitializeComponent();
            // Re-reads the presenter's refresh setting into the checkbox each time the control
            // becomes visible.
            VisibleChanged += HandleVisibleChanged;
            
            autoReadingCheckBox.Adapter = CareSuiteCheckBoxAdapter.Instance;
        }

        public void Initialize(IOmsi omsi, IPreferences preferences, IActionReporting reportSender)
        {
            var model = new OmsiProductInfoModel(omsi, preferences, reportSender);
            presenter = new OmsiProductInfoPresenter(this, model);

            autoReadingCheckBox.Checked = presenter.AutomaticRefresh;
        }

        void IOmsiProductInfoView.SetSectionContent(string infoType, string infoValue, ProductInformationType productInformationType)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has run the same method,
                // which then takes the direct path below.
                Invoke((MethodInvoker)(() => ((IOmsiProductInfoView)this).SetSectionContent(infoType, infoValue, productInformationType)));
                return;
            }

            var row = CreateRow(infoType, infoValue);
            // Rows are appended in call order; a type other than Basic or Usage creates the row
            // but adds it nowhere.
            switch (productInformationType)
            {
                case ProductInformationType.Basic:
                    gridViewBasicInfo.Rows.Add(row);
                    break;
                case ProductInformationType.Usage:
                    gridViewUsageInfo.Rows.Add(row);
                    break;
            }
        }

        void IActivatable.Activate()
        {
            presenter.Activate();
        }

        void IActivatable.Deactivate()
        {
            presenter.Deactivate();
        }

        /// <summary>
        /// Pairs with ClearUi: restores the linear header style and re-attaches the expand handlers
        /// that ClearUi detached, so expand clicks reach the presenter again.
        /// </summary>
        void IOmsiProductInfoView.PrepareUi()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)((IOmsiProductInfoView)this).PrepareUi);
                return;
            }

            basicInfoSection.SectionStyle = HeaderSectionStyle.Linear;
            usageInfoSection.SectionStyle = HeaderSectionStyle.Linear;

            basicInfoSection.ExpandedChanged += HandleBasicInfoSectionExpandedChanged;
            usageInfoSection.ExpandedChanged += HandleUsageInfoSectionExpandedChanged;
        }

        void IOmsiProductInfoView.ClearUi()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)((IOmsiProductInfoView)this).ClearUi);
                return;
            }

            // Rows are cleared and sections collapsed before the handlers are detached below.
            gridViewBasicInfo.Rows.Clear();
            gridViewUsageInfo.Rows.Clear();

            basicInfoSection.IsExpanded = false;
            usageInfoSection.IsExpanded = false;

            basicInfoSection.SectionStyle = HeaderSectionStyle.None;
            usageInfoSection.SectionStyle = HeaderSectionStyle.None;
            
            // Detaching here keeps the presenter from receiving expand notifications until
            // PrepareUi runs again.
            basicInfoSection.ExpandedChanged -= HandleBasicInfoSectionExpandedChanged;
            usageInfoSection.ExpandedChanged -= HandleUsageInfoSectionExpandedChanged;
        }

        void IOmsiProductInfoView.SelectAllRows()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)((IOmsiProductInfoView)this).SelectAllRows);
                return;
            }

            // Selects every row of the grid last right-clicked, so a right-click must already have
            // set selectedGrid.
            foreach (DataGridViewRow row in selectedGrid.Rows)
            {
                row.Selected = true;
            }
        }

        void IOmsiProductInfoView.SetBusyAnimation(bool showBusyAnimation, ProductInformationType productInformationType)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)(() => ((IOmsiProductInfoView)this).SetBusyAnimation(showBusyAnimation, productInformationType)));
                return;
            }

            switch (productInformationType)
            {
                case ProductInformationType.Basic:
                    basicInfoSection.IsBusy = showBusyAnimation;
                    break;
                case ProductInformationType.Usage:
                    usageInfoSection.IsBusy = showBusyAnimation;
                    break;
            }
        }

        void IOmsiProductInfoView.ReportError(Exception ex, ProductInformationType productInformationType)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)(() => ((IOmsiProductInfoView) this).ReportError(ex, productInformationType)));
                return;
            }

            // Replaces the section's rows with one row holding the error title and the exception
            // message, coloured by the presenter like any other value.
            var row = CreateRow(Resources.ErrorTitle, ex.Message);
            switch (productInformationType)
            {
                case ProductInformationType.Basic:
                    gridViewBasicInfo.Rows.Clear();
                    gridViewBasicInfo.Rows.Add(row);
                    break;
                case ProductInformationType.Usage:
                    gridViewUsageInfo.Rows.Clear();
                    gridViewUsageInfo.Rows.Add(row);
                    break;
            }
        }

        void IOmsiProductInfoView.ExpandBasicInfoSection()
        {
            // Tests the section's InvokeRequired rather than the control's; both are created on
            // the same thread, so the result is the same.
            if (basicInfoSection.InvokeRequired)
            {
                Invoke((MethodInvoker)(((IOmsiProductInfoView)this).ExpandBasicInfoSection));
                return;
            }

            // The handler is detached around the assignment so this programmatic expand is not
            // reported to the presenter as a user action; only user expansion calls
            // HandleBasicInfoSectionExpandedChanged.
            basicInfoSection.ExpandedChanged -= HandleBasicInfoSectionExpandedChanged;
            basicInfoSection.IsExpanded = true;
            basicInfoSection.ExpandedChanged += HandleBasicInfoSectionExpandedChanged;
        }

        void IOmsiProductInfoView.FitSectionHeightToContent(ProductInformationType sectionType)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)(() => ((IOmsiProductInfoView)this).FitSectionHeightToContent(sectionType)));
                return;
            }

            // Height is row count times the first row's height plus a 26-pixel header; for example
            // 5 rows of 22 pixels give 5*22+26 = 136. An empty grid gets a fixed 100.
            const int headerHeight = 26;
            switch (sectionType)
            {
                case ProductInformationType.Basic:
                    basicInfoSection.Height = gridViewBasicInfo.RowCount > 0
                                                  ? gridViewBasicInfo.RowCount*gridViewBasicInfo.Rows[0].Height +
                                                    headerHeight
                                                  : 100;
                    break;
                case ProductInformationType.Usage:
                    usageInfoSection.Height = gridViewUsageInfo.RowCount > 0
                                                  ? gridViewUsageInfo.RowCount*gridViewUsageInfo.Rows[0].Height +
                                                    headerHeight
                                                  : 100;
                    break;
            }
        }

        private void HandleVisibleChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)(() => HandleVisibleChanged(sender, e)));
                return;
            }

            // Skips the refresh when hidden or before Initialize, since this handler is attached
            // in the constructor.
            if (Visible && presenter != null)
            {
                autoReadingCheckBox.Checked = presenter.AutomaticRefresh;
            }
        }

        private void HandleAutoReadCheckboxChanged(object sender, EventArgs e)
        {
            presenter.AutomaticRefresh = autoReadingCheckBox.Checked;
        }

        /// <summary>
        /// Builds a two-cell row from gridViewBasicInfo's columns; the usage grid also has two text
        /// columns, so the same row shape fits both. The value cell's tooltip repeats the full
        /// value and its text colour comes from presenter.GetCellColor.
        /// </summary>
        private DataGridViewRow CreateRow(string key, string value)
        {
            var row = new DataGridViewRow();
            row.CreateCells(gridViewBasicInfo);
            row.Cells[0].Value = key;
            row.Cells[1].Value = value;
            row.Cells[1].ToolTipText = value;
            row.Cells[1].Style.ForeColor = presenter.GetCellColor(value);
            return row;
        }

        private void HandleBasicInfoSectionExpandedChanged(object sender, ExpandedChangedEventArgs e)
        {
            presenter.HandleBasicInfoSectionExpandedChanged(e.IsExpanded);
        }

        private void HandleUsageInfoSectionExpandedChanged(object sender, ExpandedChangedEventArgs e)
        {
            presenter.HandleUsageInfoSectionExpandedChanged(e.IsExpanded);
            // An expanded usage section fills the remaining height below the basic section;
            // collapsed, it docks back to the top.
            usageInfoSection.Dock = e.IsExpanded ? DockStyle.Fill : DockStyle.Top;
        }

        private void CopyToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Builds a name-to-value map of the selected rows, walking SelectedRows from the last
            // index to the first; 40 is only the starting capacity. Dictionary.Add throws on a
            // repeated name or a null name cell.
            var items = new Dictionary<string, string>(40);
            for (int i = selectedGrid.SelectedRows.Count -1; i >= 0; i--)
            {
                var row = selectedGrid.SelectedRows[i];
                items.Add((string)row.Cells[0].Value, (string)row.Cells[1].Value);
            }

            presenter.CopySelected(items);
        }

        private void HandleDataGridViewBasicInfoClick(object sender, MouseEventArgs e)
        {
            ShowContextMenu(gridViewBasicInfo, e);
        }

        private void HandleGridViewUsageInfoClick(object sender, MouseEventArgs e)
        {
            ShowContextMenu(gridViewUsageInfo, e);
        }

        private void ShowContextMenu(DataGridView dataGridView, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Hit-tests the click point; only a click on a cell marks that row selected, but
                // the menu opens wherever the right-click lands.
                DataGridView.HitTestInfo hit = dataGridView.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    dataGridView.Rows[hit.RowIndex].Selected = true;
                }

                contextMenuStrip.Show(dataGridView, e.Location);
                // Recorded after the menu opens so the menu items act on the grid that was
                // clicked.
                selectedGrid = dataGridView;
            }
        }

        private void SelectAllToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Reached from the menu item or its Ctrl+A shortcut; selection is requested from the
            // presenter, not done here.
            presenter.SelectAll();
        }
    }
}
