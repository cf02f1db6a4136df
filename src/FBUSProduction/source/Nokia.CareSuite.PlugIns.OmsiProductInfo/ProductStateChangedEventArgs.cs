using System;

namespace Nokia.CareSuite.PlugIns.OmsiProductInfo
{
    class ProductStateChangedEventArgs : EventArgs 
    {
        public ProductStateChangedEventArgs(bool state)
        {
            ProductConnected = state;
        }

        public bool ProductConnected { get; private set; }
    }
}
