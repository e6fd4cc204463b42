/*
 * Wraps a driver-proxy camera-specs property and reports the pixel size through a contract-side
 * CameraProperty built from it. UpdateFromProxy runs the base method first and then refreshes that
 * inner object, which is the object PixelSize reads from.
 */
using Brimeto.Contracts.SpatialImaging;
using Brimeto.ContractsProxy.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace CaptureParameters
{
	internal class CameraSpecsProperty: ImagingPropertyBase, IImagePropertyCameraSpecs{
            private readonly CameraProperty _camProp;
		
		/// <summary>
		/// Initializes a new instance of the CameraSpecsProperty class.
		/// </summary>
		/// <param name="pp">The corresponding driver-proxy IImagePropertyCameraSpecsProxy.</param>
		public CameraSpecsProperty(IImagePropertyCameraSpecsProxy pp) : base(pp) {
                    // Created once per wrapper; PixelSize reads it and UpdateFromProxy refreshes
                    // it.
                    _camProp = new CameraProperty(IImagePropertyCameraSpecsProxy.getContractProperty(pp));
		}

              #region IImagePropertyCameraSpecs

              public double PixelSize{
                    get{
                          return _camProp.PixelSize;
                    }
              }

              #endregion

              public override void UpdateFromProxy() {
                base.UpdateFromProxy();
                _camProp.UpdateFromProxy();
              }
        }
}
