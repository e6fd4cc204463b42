namespace CaptureParameters
{
    using System;
    using System.IO;

    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Vision.Image;
    using Brimeto.Ssi.Interfaces.Vision.Property;

    /// <summary>
    /// capture or a stream.
    /// </summary>
    internal class ImageCapture : IImageCapture, IImagePropertyCapture, ICapture, IProxyObjectHolder<ICaptureProxy>
    {
        /// <summary>
        /// Cached timestamp, worked out on first read and reused afterwards.
        /// </summary>
        private DateTime? captureTimestamp;
        private ICaptureProxy proxyObject;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageCapture"/> class.
        /// </summary>
        /// <param name="imageCaptureProxy">The image capture proxy.</param>
        public ImageCapture(IImageCaptureProxy imageCaptureProxy)
        {
            this.ProxyObject = imageCaptureProxy;
        }

        public ImageCapture(ICaptureProxy captureProxy)
        {
            this.ProxyObject = captureProxy;
        }

        /// <summary>
        /// Casts the generic capture proxy to its image form on each access; both constructors
        /// store the proxy as ICaptureProxy.
        /// </summary>
        private IImageCaptureProxy ProxyCapture
        {
            get
            {
                return IImageCaptureProxy.getIImageCapture(this.ProxyObject);
            }
        }

        /// <summary>
        /// Gets the type of the capture.
        /// </summary>
        /// <value>
        /// The type of the capture.
        /// </value>
        public CaptureType CaptureType
        {
            get
            {
                return CaptureTypeMapping.Map.MapValueToKey(this.ProxyObject.getCaptureType());
            }
        }

        /// <summary>
        /// Only the image capture type is mapped, so a native capture type other than CT_Image
        /// cannot be translated by this table.
        /// </summary>
        public class CaptureTypeMapping : MappingTable<CaptureTypeMapping, CaptureType, CaptureTypeProxy>
        {
            protected override void Fill()
            {
                this.Add(CaptureType.Image, CaptureTypeProxy.CT_Image);
            }
        }

        /// <summary>
        /// Gets the timestamp of the capture.
        /// </summary>
        /// <value>
        /// The timestamp.
        /// </value>
        public DateTime TimeStamp
        {
            get
            {
                if (!this.captureTimestamp.HasValue)
                {
                    // The native timestamp is in seconds since 1970-01-01, with DateTimeKind
                    // unspecified. Example: 86400 gives 1970-01-02 00:00:00.
                    this.captureTimestamp = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(this.ProxyCapture.getTimeStamp());
                }

                return this.captureTimestamp.Value;
            }
        }

        /// <summary>
        /// Determines whether this instance has a property of the specified <paramref name="type" />.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        ///   <c>true</c> if this instance has the property with the specified key; otherwise, <c>false</c>.
        /// </returns>
        public bool HasProperty(ImagingPropertyType type)
        {
            // Checking the mapping first keeps property types that have no native equivalent from
            // reaching the proxy; they give false.
            return ImagingPropertyBase.ImagingPropertyTypeMap.Map.HasValueForKey(type) && this.ProxyCapture.hasProperty(ImagingPropertyBase.ImagingPropertyTypeMap.Map.MapKeyToValue(type));
        }

        /// <summary>
        /// Determines whether this instance has a property of the specified <paramref name="type" />.
        /// </summary>
        /// <typeparam name="TImagingProperty">The type of the imaging property.</typeparam>
        /// <param name="type">The type.</param>
        /// <returns>
        ///   <c>true</c> if this instance has the property with the specified key; otherwise, <c>false</c>.
        /// </returns>
        public bool HasProperty<TImagingProperty>(ImagingPropertyType<TImagingProperty> type)
            where TImagingProperty : IImagingProperty
        {
            return this.HasProperty((ImagingPropertyType)type);
        }

        /// <summary>
        /// Gets a property of the specified <paramref name="type" />.
        /// </summary>
        /// <param name="type">The property type.</param>
        /// <returns>
        /// The <see cref="IImagingProperty" />
        /// </returns>
        public IImagingProperty GetProperty(ImagingPropertyType type)
        {
            // Unlike HasProperty, this maps the type without checking the table first, so a type
            // with no native equivalent fails in the lookup instead of returning null.
            var propertyProxy = this.ProxyCapture.getProperty(ImagingPropertyBase.ImagingPropertyTypeMap.Map.MapKeyToValue(type));

            // A property the capture does not carry gives null.
            if (propertyProxy == null)
            {
                return null;
            }

            // Each known type is wrapped in its own typed property class; a mapped type not listed
            // below also gives null.
            if (type == ImagingPropertyType.CameraSpecs)
            {
                return new CameraSpecsProperty(IImagingPropertyProxy.getImagePropertyCameraSpecs(propertyProxy));
            }

            if (type == ImagingPropertyType.Intrinsic)
            {
                return new IntrinsicImagingProperty(IImagingPropertyProxy.getImagePropertyIntrinsic(propertyProxy));
            }

            if (type == ImagingPropertyType.IntrinsicImage)
            {
                return new IntrinsicImageProperty(IImagingPropertyProxy.getImagePropertyIntrinsicImage(propertyProxy));
            }

            if (type == ImagingPropertyType.Distortion)
            {
                return new IntrinsicDistortionImagingProperty(IImagingPropertyProxy.getImagePropertyIntrinsicDistortion(propertyProxy));
            }

            if (type == ImagingPropertyType.CameraRelativeToTelescope)
            {
                return new CameraRelativeToTelescopeProperty(IImagingPropertyProxy.getImagePropertyExtrinsicCameraRelativeToTelescope(propertyProxy));
            }

            if (type == ImagingPropertyType.TelescopeRelativeToInstrument)
            {
                return new TelescopeRelativeToInstrumentProperty(IImagingPropertyProxy.getImagePropertyExtrinsicTelescopeRelativeToInstrument(propertyProxy));
            }

            if (type == ImagingPropertyType.WhiteBalance)
            {
                return new WhiteBalanceImagingProperty(IImagingPropertyProxy.getImagePropertyWhiteBalance(propertyProxy));
            }

            if (type == ImagingPropertyType.Flip)
            {
                return new FlipProperty(IImagingPropertyProxy.getImagePropertyFlip(propertyProxy));
            }

            if (type == ImagingPropertyType.DigitalZoomStep)
            {
                return new DigitalZoomStepProperty(IImagingPropertyProxy.getImagePropertyDigitalZoomStep(propertyProxy));
            }

            if (type == ImagingPropertyType.OpticalZoomStep)
            {
                return new OpticalZoomStepProperty(IImagingPropertyProxy.getImagePropertyOpticalZoomStep(propertyProxy));
            }

            if (type == ImagingPropertyType.CameraID)
            {
                return new CameraIdProperty(IImagingPropertyProxy.getCameraImagePropertyCameraId(propertyProxy));
            }

            if (type == ImagingPropertyType.Orientation)
            {
                return new OrientationProperty(IImagingPropertyProxy.getCameraImagePropertyOrientation(propertyProxy));
            }

            return null;
        }

        /// <summary>
        /// Gets a property of the specified <paramref name="type" />.
        /// </summary>
        /// <typeparam name="TImagingProperty">The type of the imaging property.</typeparam>
        /// <param name="type">The type.</param>
        /// <returns>
        /// The requested property
        /// </returns>
        public TImagingProperty GetProperty<TImagingProperty>(ImagingPropertyType<TImagingProperty> type)
            where TImagingProperty : class, IImagingProperty
        {
            // A direct cast, so a null result stays null, while a wrapper of a different class
            // than TImagingProperty throws InvalidCastException.
            return (TImagingProperty)this.GetProperty((ImagingPropertyType)type);
        }

        /// <summary>
        /// Gets a <see cref="Stream"/> used to access the capture data that is specified by the current state of the <see cref="IImageCapture"/> object.
        /// </summary>
        /// <value>
        /// A <see cref="Stream"/> used to read and write to the capture data.
        /// </value>
        /// <exception cref="System.InvalidOperationException">The capture data could not be read.</exception>
        public Stream Stream
        {
            get
            {
                // Each read copies the whole capture data into a new buffer; callers should keep
                // the returned stream instead of reading the property again.
                var size = this.ProxyCapture.getStreamLength();

                // Empty or negative lengths are treated as having no readable data.
                if (size <= 0)
                {
                    throw new InvalidOperationException();
                }

                var buffer = new byte[size];
                // A short copy is rejected, so a stream is never returned over only part of the
                // data.
                if (size != this.ProxyCapture.getStream(buffer))
                {
                    throw new InvalidOperationException();
                }

                return new MemoryStream(buffer);
            }
        }

        /// <summary>
        /// Gets the width of the capture.
        /// </summary>
        /// <value>
        /// The width.
        /// </value>
        public int Width
        {
            get
            {
                return (int)this.ProxyCapture.getWidth();
            }
        }

        /// <summary>
        /// Gets the height of the capture.
        /// </summary>
        /// <value>
        /// The height.
        /// </value>
        public int Height
        {
            get
            {
                return (int)this.ProxyCapture.getHeight();
            }
        }

        /// <summary>
        /// Gets the format.
        /// </summary>
        /// <value>
        /// The format.
        /// </value>
        public ImageFormatType Format
        {
            get
            {
                // Format is translated through the private table below, which covers all six
                // native image formats.
                return ImageFormatTypeMapping.Map.MapValueToKey(this.ProxyCapture.getFormat());
            }
        }

        /// <summary>
        /// Encapsulated access to the classes proxy object.
        /// </summary>
        /// <value>
        /// The proxy object.
        /// </value>
        public ICaptureProxy ProxyObject
        {
            get
            {
                return this.proxyObject;
            }

            private set
            {
                this.proxyObject = value;
            }
        }

        public void UpdateFromProxy()
        {
        }

        private class ImageFormatTypeMapping : MappingTable<ImageFormatTypeMapping, ImageFormatType, ImageFormatTypeProxy>
        {
            protected override void Fill()
            {
                this.Add(ImageFormatType.Bmp, ImageFormatTypeProxy.IFT_Bmp);
                this.Add(ImageFormatType.Jpeg, ImageFormatTypeProxy.IFT_Jpeg);
                this.Add(ImageFormatType.Raw, ImageFormatTypeProxy.IFT_Raw);
                this.Add(ImageFormatType.RgbTiff, ImageFormatTypeProxy.IFT_RGB_Tiff);
                this.Add(ImageFormatType.RgbaPixels32NoHeader, ImageFormatTypeProxy.IFT_RgbaPixels32NoHeader);
                this.Add(ImageFormatType.H264, ImageFormatTypeProxy.IFT_H264);
            }
        }
    }
}
