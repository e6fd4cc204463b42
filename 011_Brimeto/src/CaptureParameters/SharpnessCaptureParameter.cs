using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
namespace CaptureParameters
{
    /// <summary>
    /// Implementation of <see cref="ICaptureParameterSharpness"/>.
    /// </summary>
    internal class SharpnessCaptureParameter : ICaptureParameterSharpness, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private readonly ICaptureParameterProxy _proxyObject;

        /// <summary>
        /// <see cref="ICaptureParameter.Type"/>
        /// </summary>
        public CaptureParameterType Type
        {
            get
            {
                return CaptureParameterType.Sharpness;
            }
        }

        /// <summary>
        /// Maximum possible sharpness value.
        /// </summary>
        /// <see cref="SharpnessModifier"/>
        public int MaxSharpnessValue
        {
            get
            {
                // The upper bound is read from the driver each time. It is not enforced against
                // SharpnessModifier in this class.
                return ProxyObject.getCaptureParameterSharpness().getMaxSharpnessValue();
            }
        }

        /// <summary>
        /// Current value of the sharpness modifier.<br />
        /// Setter: Change the value of the sharpness modifier.
        /// </summary>
        /// <see cref="MaxSharpnessValue"/>
        public int SharpnessModifier
        {
            get
            {
                return ProxyObject.getCaptureParameterSharpness().getSharpnessModifier();
            }
            set
            {
                // The value is passed through unchecked. Staying within MaxSharpnessValue is up to
                // the caller or the driver.
                ProxyObject.getCaptureParameterSharpness().setSharpnessModifier(value);
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="proxyObject">Proxy instance.</param>
        public SharpnessCaptureParameter(ICaptureParameterProxy proxyObject)
        {
            _proxyObject = proxyObject;
        }

        /// <summary>
        /// Proxy object referenced by this class.
        /// </summary>
        public ICaptureParameterProxy ProxyObject
        {
            get
            {
                return _proxyObject;
            }
        }

        /// -::doxygen:suppress::DriverProxy
        /// <summary>
        /// <see cref="IProxyObjectHolder.UpdateFromProxy"/>
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
