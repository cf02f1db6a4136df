/*
 * Carries one flag to ProductStateChanged subscribers: true when the product is connected and
 * ready.
 */
using System;

namespace Nokia.CareSuite.PlugIns.OmsiProductInfo
{
    class ProductStateChangedEventArgs : EventArgs 
    {
        public ProductStateChangedEventArgs(bool productConnected)
        {
            ProductConnected = productConnected;
        }

        public bool ProductConnected { get; private set; }
    }
}
