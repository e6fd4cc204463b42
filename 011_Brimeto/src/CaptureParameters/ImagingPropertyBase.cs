/*
 * Serves as the common base for the imaging property wrappers. It keeps the driver-proxy object
 * passed in by the derived constructor and translates the proxy's property-type value into the
 * public ImagingPropertyType enum through a generic mapping table filled by the nested
 * ImagingPropertyTypeMap. UpdateFromProxy is a virtual no-op; wrappers that hold a contract-side
 * object override it, call this version first and then refresh their object.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Vision.Property;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;

namespace CaptureParameters
{
    /// <summary>
    /// Represents base class for all imaging property types.
    /// </summary>
    internal abstract class ImagingPropertyBase : IImagingProperty, IProxyObjectHolder<IImagingPropertyProxy>
    {
        /// <summary>
        /// Initializes a new instance of the ImagingPropertyBase class.
        /// </summary>
        /// <param name="pp">The corresponding driver-proxy IImagingPropertyProxy.</param>
        protected ImagingPropertyBase(IImagingPropertyProxy pp)
        {
            // This is the only assignment, and the setter is private, so the proxy stays fixed for
            // the wrapper's lifetime.
            this.ProxyObject = pp;
        }

        /// <summary>
        /// The underlying driver-proxy imaging property.
        /// </summary>
        public IImagingPropertyProxy ProxyObject { get; private set; }
        /// <summary>
        /// Gets the real type of the property.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType
        {
            // Asks the proxy for its type on every read and returns the enum key paired with that
            // value, so a proxy reporting IPT_Flip yields ImagingPropertyType.Flip.
            get { return MappingTable<ImagingPropertyTypeMap, ImagingPropertyType, ImagingPropertyTypeProxy>.Map.MapValueToKey(ProxyObject.getImagingPropertyType()); }
        }

        /// <summary>
        /// Empty here; the extrinsic camera and telescope wrappers do not override it, so for them
        /// the call has no effect.
        /// </summary>
        public virtual void UpdateFromProxy()
        {
        }

        /// <summary>
        /// Pairs each public property type with its proxy counterpart; the lookup in
        /// ImagingPropertyType names this same closed MappingTable type, which is how it reaches
        /// these pairs.
        /// </summary>
        internal class ImagingPropertyTypeMap : MappingTable<ImagingPropertyTypeMap, ImagingPropertyType, ImagingPropertyTypeProxy>
        {
            /// <summary>
            /// Registers 22 one-to-one pairs whose names match apart from the IPT_ prefix, so a
            /// type the driver reports needs a line here before ImagingPropertyType can translate
            /// it.
            /// </summary>
            protected override void Fill()
            {
                Add(ImagingPropertyType.SerialNumber, ImagingPropertyTypeProxy.IPT_SerialNumber);
                Add(ImagingPropertyType.CalibrationDate, ImagingPropertyTypeProxy.IPT_CalibrationDate);
                Add(ImagingPropertyType.SlopeDistance, ImagingPropertyTypeProxy.IPT_SlopeDistance);                
                Add(ImagingPropertyType.WhiteBalance, ImagingPropertyTypeProxy.IPT_WhiteBalance);
                Add(ImagingPropertyType.Flip, ImagingPropertyTypeProxy.IPT_Flip);
                Add(ImagingPropertyType.CameraSpecs, ImagingPropertyTypeProxy.IPT_CameraSpecs);
                Add(ImagingPropertyType.Distortion, ImagingPropertyTypeProxy.IPT_Distortion);
                Add(ImagingPropertyType.EdmRelativeToTelescope, ImagingPropertyTypeProxy.IPT_EdmRelativeToTelescope);
                Add(ImagingPropertyType.Orientation, ImagingPropertyTypeProxy.IPT_Orientation);
                Add(ImagingPropertyType.Calibration, ImagingPropertyTypeProxy.IPT_Calibration);
                Add(ImagingPropertyType.Aperture, ImagingPropertyTypeProxy.IPT_Aperture);
                Add(ImagingPropertyType.ExposureCompensation, ImagingPropertyTypeProxy.IPT_ExposureCompensation);
                Add(ImagingPropertyType.TelescopeRelativeToInstrument, ImagingPropertyTypeProxy.IPT_TelescopeRelativeToInstrument);
                Add(ImagingPropertyType.Lens, ImagingPropertyTypeProxy.IPT_Lens);
                Add(ImagingPropertyType.Exposure, ImagingPropertyTypeProxy.IPT_Exposure);
                Add(ImagingPropertyType.JpegSettings, ImagingPropertyTypeProxy.IPT_JpegSettings);
                Add(ImagingPropertyType.CameraRelativeToTelescope, ImagingPropertyTypeProxy.IPT_CameraRelativeToTelescope);
                Add(ImagingPropertyType.Intrinsic, ImagingPropertyTypeProxy.IPT_Intrinsic);
                Add(ImagingPropertyType.IntrinsicImage, ImagingPropertyTypeProxy.IPT_IntrinsicImage);
                Add(ImagingPropertyType.CameraID, ImagingPropertyTypeProxy.IPT_CameraID);
                Add(ImagingPropertyType.DigitalZoomStep, ImagingPropertyTypeProxy.IPT_DigitalZoomStep);
                Add(ImagingPropertyType.OpticalZoomStep, ImagingPropertyTypeProxy.IPT_OpticalZoomStep);
            }
        }
    }
}
