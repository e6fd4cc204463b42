/*
 * Exposes the camera-identifier image property of a capture by forwarding reads to the imaging
 * property proxy held by the base class, and reports its kind as CameraID.
 */
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace CaptureParameters
{
    internal class CameraIdProperty : ImagingPropertyBase, ICameraImagePropertyCameraId
    {
        public CameraIdProperty(IImagingPropertyProxy interfaceProxy) : base(interfaceProxy)
        { }

        #region interface ICameraImagePropertyCameraId

        /// <summary>
        /// Gets the  image property type
        /// </summary>
        public ImagingPropertyType PropertyKind
        {
            get { return ImagingPropertyType.CameraID; }
        }

        /// <summary>
        /// Gets the camera identifier.
        /// </summary>
        public int ID
        {
            // Each read goes to the native proxy through the camera-id view of ProxyObject; no
            // value is cached here.
            get { return IImagingPropertyProxy.getCameraImagePropertyCameraId(ProxyObject).getID(); }
        }

        #endregion interface ICameraImagePropertyCameraId
    }
}
