/*
 * Exposes a capture's orientation image property as a string by forwarding each read to the
 * wrapped imaging property proxy, and reports its kind as Orientation.
 */
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace CaptureParameters
{
    internal class OrientationProperty : ImagingPropertyBase, ICameraImagePropertyOrientation
    {
        public OrientationProperty(IImagingPropertyProxy interfaceProxy) : base(interfaceProxy)
        { }

        #region interface ICameraImagePropertyOrientation

        /// <summary>
        /// Gets the  image property type
        /// </summary>
        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.Orientation; }
        }

        /// <summary>
        /// Gets the orientation.
        /// </summary>
        public string Orientation
        {
            // The string comes straight from the proxy's orientation view of ProxyObject, unmapped
            // and uncached, so each read is a fresh proxy call.
            get { return IImagingPropertyProxy.getCameraImagePropertyOrientation(ProxyObject).getOrientation(); }
        }

        #endregion interface ICameraImagePropertyOrientation
    }
}
