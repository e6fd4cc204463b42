/*
 * Presents a native button-listener proxy as a managed IButtonListener. Each button callback
 * converts its ButtonType to the proxy value through ButtonTypeMap and forwards it to the proxy
 * method of the same name.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace App.Calibration
{
    internal class ButtonListenerBridge : IButtonListener, IProxyObjectHolder<IButtonListenerProxy>
    {
        #region Variables Declaration

        private readonly IButtonListenerProxy _proxyObject;

        #endregion
        #region Constructor

        public ButtonListenerBridge(IButtonListenerProxy proxyObject)
        {
            _proxyObject = proxyObject;
        }

        #endregion
        #region IButtonListener

        public void OnButtonDown(ButtonType type)
        {
            ProxyObject.onButtonDown(ButtonTypeMap.Map.MapKeyToValue(type));
        }

        public void OnButtonLongPressed(ButtonType type)
        {
            ProxyObject.onButtonLongPressed(ButtonTypeMap.Map.MapKeyToValue(type));
        }

        public void OnButtonUp(ButtonType type)
        {
            ProxyObject.onButtonUp(ButtonTypeMap.Map.MapKeyToValue(type));
        }

        #endregion
        #region IProxyObjectHolder

        public IButtonListenerProxy ProxyObject
        {
            get { return _proxyObject; }
        }

        /// <summary>
        /// Empty because the bridge copies no values from the proxy; it keeps only the reference.
        /// </summary>
        public void UpdateFromProxy()
        {
        }

        #endregion
    }
}
