/*
 * Serves as the base for target wrappers, holding the driver's target proxy and the target type
 * fixed at construction. It exposes the proxy through IProxyObjectHolder so a targets service can
 * hand it back to the driver. It also offers a static translation of a handful of integer status
 * codes.
 */
namespace App.Calibration
{
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    internal class TargetBase : ITarget, IProxyObjectHolder<ITargetProxy>
    {
        public TargetType TargetType
        {
            get;
            private set;
        }

        public ITargetProxy ProxyObject
        {
            get;
            private set;
        }

        /// <summary>
        /// Both values are set once here and only read afterwards, since the setters are private.
        /// No null check is made on the proxy.
        /// </summary>
        protected TargetBase(ITargetProxy proxy, TargetType targetType)
        {
            this.TargetType = targetType;
            this.ProxyObject = proxy;
        }

        public void UpdateFromProxy()
        {
        }

        /// <summary>
        /// Five exact codes map to fixed negative values; for example, 104 gives -10 and 111 gives
        /// -57. Every other input, including 0 and negatives, falls to -1.
        /// </summary>
        internal static int DecodeStatusCode(int code)
        {
            int result;
            switch (code)
            {
                case 93:
                    result = -59;
                    break;
                case 101:
                    result = -60;
                    break;
                case 104:
                    result = -10;
                    break;
                case 107:
                    result = -9;
                    break;
                case 111:
                    result = -57;
                    break;
                default:
                    result = -1;
                    break;
            }
            return result;
        }
    }
}
