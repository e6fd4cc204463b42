/*
 * Works in the opposite direction to ButtonListenerBridge. It subclasses the proxy listener type
 * so native button events arrive through its overrides. Each override converts the ButtonTypeProxy
 * back to a ButtonType with ButtonTypeMap and calls the same-named method on the wrapped managed
 * listener.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Display;
using ButtonType = Brimeto.Ssi.Interfaces.Display.ButtonType;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
    internal class ButtonListenerProxyAdapter : IButtonListenerProxy
    {
        #region Variables Declaration

        private readonly IButtonListener _listener;

        #endregion
        #region Constructor

        public ButtonListenerProxyAdapter(IButtonListener listener) {
          _listener = listener;
        }

        #endregion
        #region IButtonListenerProxy

        public override void onButtonDown(ButtonTypeProxy type)
        {
            _listener.OnButtonDown(ButtonTypeMap.Map.MapValueToKey(type));
        }

        public override void onButtonLongPressed(ButtonTypeProxy type)
        {
            _listener.OnButtonLongPressed(ButtonTypeMap.Map.MapValueToKey(type));
        }

        public override void onButtonUp(ButtonTypeProxy type)
        {
            _listener.OnButtonUp(ButtonTypeMap.Map.MapValueToKey(type));
        }

        #endregion
    }
}
