/*
 * Presents product information from a model in a two-section view (basic and usage) and copies
 * selected rows to the clipboard. The constructor subscribes to the model's completion and
 * product-state events. Expanding a section starts a model read only while that section's refresh
 * flag is set. The completion handler fills the section and clears the flag. A product state
 * change sets both flags again and, when the product is connected and automatic refresh is on,
 * starts reading basic info at once.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Nokia.CareSuite.PlugIns.OmsiProductInfo
{
    class OmsiProductInfoPresenter : IActivatable
    {
        private readonly IOmsiProductInfoModel model;
        private readonly IOmsiProductInfoView view;

        public OmsiProductInfoPresenter(IOmsiProductInfoView view, IOmsiProductInfoModel model)
        {
            this.model = model;
            this.view = view;
            this.model.ReadProductInfoCompleted += HandleReadProductInfoCompleted;
            this.model.ProductStateChanged += HandleProductStateChanged;
        }

        public bool AutomaticRefresh
        {
            get
            {
                return model.AutomaticRefresh;
            }
            set
            {
                model.AutomaticRefresh = value;
            }
        }

        public void Activate()
        {
           model.Activate();
        }

        public void Deactivate()
        {
            model.Deactivate();
        }

        /// <summary>
        /// Collapsing does nothing. Expanding resizes first so content already loaded is shown,
        /// then reads only if the refresh flag is still set, so repeated expands do not reread.
        /// </summary>
        public void HandleUsageInfoSectionExpandedChanged(bool expanded)
        {
            if(expanded) 
            {
                view.FitSectionHeightToContent(ProductInformationType.Usage);

                if(model.RefreshUsageInformation)
                {
                    view.SetBusyAnimation(true, ProductInformationType.Usage);
                    model.BeginReadUsageInfo();
                }
            }
        }

        public void HandleBasicInfoSectionExpandedChanged(bool expanded)
        {
            if (expanded)
            {
                view.FitSectionHeightToContent(ProductInformationType.Basic);

                if(model.RefreshBasicInformation)
                {               
                    view.SetBusyAnimation(true, ProductInformationType.Basic);
                    model.BeginReadProductInfo();
                }
            }
        }
       
        /// <summary>
        /// Each row becomes "key&lt;TAB&gt;value" on its own line. An empty dictionary is skipped,
        /// which also keeps the trailing-newline removal below from getting a negative index.
        /// </summary>
        public void CopySelected(Dictionary<string,string> selectedRows)
        {
            if (selectedRows.Keys.Count > 0)
            {
                StringBuilder sb = new StringBuilder(500);

                foreach (var pair in selectedRows)
                {
                    sb.AppendFormat("{0}\t{1}{2}", pair.Key, pair.Value, Environment.NewLine);
                }

                // Drops only the final newline. For example, {"A":"1","B":"2"} yields "A\t1\nB\t2"
                // (newlines shown as \n) with no line break after the last row.
                sb.Remove(sb.Length - Environment.NewLine.Length, Environment.NewLine.Length);

                Clipboard.SetText(sb.ToString(), TextDataFormat.Text);
            }
        }

        public void SelectAll()
        {
            view.SelectAllRows();
        }

        /// <summary>
        /// Matches are exact, case-sensitive string comparisons against the resource texts.
        /// Out-of-date and not-upgradeable both map to red, and any other text falls back to black.
        /// </summary>
        public Color GetCellColor(string value)
        {
            if (value.Equals(Properties.Resources.SoftwareStatus_UpToDate))
            {
                return Color.Green;
            }
            else if(value.Equals(Properties.Resources.SoftwareStatus_OutOfDate))
            {
                return Color.Red;
            }
            else if(value.Equals(Properties.Resources.SoftwareStatus_NotUpgradeable))
            {
                return Color.Red;
            }
            else if(value.Equals(Properties.Resources.SoftwareStatus_NotAvailable))
            {
                return Color.DarkOrange;
            }

            return Color.Black;
        }

        /// <summary>
        /// On error the section is resized and its animation stopped, but its refresh flag is left
        /// set, so the next expand of that section retries the read.
        /// </summary>
        private void HandleReadProductInfoCompleted(object sender, ReadProductInfoCompletedEventArgs e)
        {
            if (e.Exception != null)
            {
                view.ReportError(e.Exception, e.InformationType);
                view.SetBusyAnimation(false, e.InformationType);
                view.FitSectionHeightToContent(e.InformationType);
                return;
            }

            foreach (var pair in e.Values)
            {
                view.SetSectionContent(pair.Key, pair.Value, e.InformationType);
            }

            // Clearing the refresh flag here, after the content is set, marks the section as
            // loaded until the next product state change.
            switch (e.InformationType)
            {
                case ProductInformationType.Basic:
                    view.SetBusyAnimation(false, ProductInformationType.Basic);
                    view.FitSectionHeightToContent(ProductInformationType.Basic);
                    model.RefreshBasicInformation = false;
                    break;
                case ProductInformationType.Usage:
                    view.SetBusyAnimation(false, ProductInformationType.Usage);
                    view.FitSectionHeightToContent(ProductInformationType.Usage);
                    model.RefreshUsageInformation = false;
                    break;
            }
        }

        private void HandleProductStateChanged(object sender, ProductStateChangedEventArgs e)
        {
            // Both flags are set before the connection check, so after any state change each
            // section reads fresh data the next time it is expanded.
            model.RefreshBasicInformation = true;
            model.RefreshUsageInformation = true;

            view.ClearUi();

            if (!e.ProductConnected)
            {          
                return;
            }
         
            view.PrepareUi();

            // Only the basic section is loaded automatically. Usage information waits until its
            // section is expanded.
            if (AutomaticRefresh)
            {
                view.ExpandBasicInfoSection();
                view.SetBusyAnimation(true, ProductInformationType.Basic);
                model.BeginReadProductInfo();
            }
        }
    }
}
