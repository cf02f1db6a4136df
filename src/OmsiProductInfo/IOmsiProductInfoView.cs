/*
 * Declares the operations a presenter drives on the product-info view, with section-specific calls
 * choosing their section by ProductInformationType.
 */
using System;

namespace Nokia.CareSuite.PlugIns.OmsiProductInfo
{
    /// <summary>
    /// View interface.
    /// </summary>
    interface IOmsiProductInfoView : IActivatable
    {
        void PrepareUi();
        void ClearUi();

        void SetSectionContent(string infoType, string infoValue, ProductInformationType productInformationType);
        void SetBusyAnimation(bool showBusyAnimation, ProductInformationType productInformationType);
        void FitSectionHeightToContent(ProductInformationType sectionType);
        void ExpandBasicInfoSection();
        /// <summary>
        /// Reports a failure against the given section rather than the whole view.
        /// </summary>
        void ReportError(Exception ex, ProductInformationType productInformationType);
        void SelectAllRows();
    }
}
