using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;

namespace CaptureParameters
{
    /// <summary>
    /// Implementation of <see cref="ICaptureParameterImageFormat"/>.
    /// </summary>
    internal class ImageFormatCaptureParameter : ICaptureParameterImageFormat, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private readonly ICaptureParameterProxy _proxyObject;
        /// <summary>
        /// Cached wrapper for the active format. It stays null until the getter first runs or the
        /// setter assigns it, and once set it is returned without asking the driver again.
        /// </summary>
        private IImageFormat _imageFormat;

        /// <summary>
        /// <see cref="ICaptureParameter.Type"/>
        /// </summary>
        public CaptureParameterType Type
        {
            get
            {
                return CaptureParameterType.ImageFormat;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="proxyObject">Proxy object wrapping <see cref="ICaptureParameterProxy"/>.</param>
        public ImageFormatCaptureParameter(ICaptureParameterProxy proxyObject)
        { 
            _proxyObject = proxyObject;
        }

        /// <summary>
        /// Lists all image format types the camera supports.
        /// </summary>
        /// <returns>All image format types the camera supports.</returns>
        public IEnumerable<ImageFormatType> ListSupportedImageFormatTypes()
        {
            // Each call asks the driver for a fresh vector. Because this is an iterator, nothing
            // runs until the caller starts enumerating.
            ImageFormatTypeVector supportedImageFormatsVector = CaptureParameterImageFormatProxy.listSupportedImageFormatTypes();

            // The using block disposes the native enumerator even if the caller stops enumerating
            // early.
            using (ImageFormatTypeVector.ImageFormatTypeVectorEnumerator enumerator = supportedImageFormatsVector.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    // Each native format type is translated back to the public enumeration through
                    // the shared mapping table. Creation and support checks use the same table in
                    // the opposite direction.
                    ImageFormatType supportedImageFormatType = MappingTable<ImageFormatBase.ImageFormatBaseMapping, ImageFormatType, ImageFormatTypeProxy>.Map
                                                                                                                   .MapValueToKey(enumerator.Current);
                    yield return supportedImageFormatType;
                }
            }
        }

        /// <summary>
        /// This is fetched from the proxy on every access rather than stored, so each use sees
        /// whatever sub-proxy the driver currently hands out.
        /// </summary>
        private ICaptureParameterImageFormatProxy CaptureParameterImageFormatProxy
        {
            get
            {
                return ProxyObject.getCaptureParameterImageFormat();
            }
        }

        /// <summary>
        /// Has the camera a certain image format type?
        /// </summary>
        /// <param name="imageFormatType">Image format type to check.</param>
        /// <returns>True if the format type is supported.</returns>
        public bool IsSupported(ImageFormatType imageFormatType)
        {
            return CaptureParameterImageFormatProxy.isSupported(MappingTable<ImageFormatBase.ImageFormatBaseMapping, ImageFormatType, ImageFormatTypeProxy>.Map
                                                                                                                  .MapKeyToValue(imageFormatType));
        }

        /// <summary>
        /// Creates a new image format with the given format type.<br />
        /// The image format can be used e.g. to request an image.
        /// </summary>
        /// <param name="type">The image format type.</param>
        /// <returns>A newly created image format.</returns>
        /// <exception cref="ArgumentException">Unsupported Image format type.</exception>
        public IImageFormat CreateImageFormat(ImageFormatType type)
        {
            // A format the driver creates but this class cannot wrap comes back as null from
            // createInstanceFromProxy. That null is turned into the documented ArgumentException.
            IImageFormat imageFormat = createInstanceFromProxy(CaptureParameterImageFormatProxy.createImageFormat(MappingTable<ImageFormatBase.ImageFormatBaseMapping, ImageFormatType, ImageFormatTypeProxy>.Map
                                                                                                                                                       .MapKeyToValue(type)));
            if (imageFormat == null)
            {
                throw new System.ArgumentException("Unsupported Image format type.", "type");
            }
            return imageFormat;
        }

        private IImageFormat createInstanceFromProxy(IImageFormatProxy imageFormatProxy)
        {
            // Only JPEG has a managed wrapper. Any other native type falls through to null, and
            // callers must handle that.
            switch (imageFormatProxy.getFormatType())
            {
                case ImageFormatTypeProxy.IFT_Jpeg:
                    return new JpegImageFormat(imageFormatProxy);
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Gets or sets the the active <see cref="IImageFormat"/>.
        /// </summary>
        /// <value>The active <see cref="IImageFormat"/>.</value>
        /// <exception cref="ArgumentException">Unknown ImageFormat subclass</exception>
        public IImageFormat ImageFormat
        {
            get
            {
                if (_imageFormat == null)
                {
                    // If no format is active yet, a clone of the default is used, so the driver's
                    // default object is never handed out or modified directly.
                    IImageFormatProxy imageFormatProxy = CaptureParameterImageFormatProxy.getImageFormat() ?? CaptureParameterImageFormatProxy.getDefaultImageFormat().clone();
                    // This can be null when the active native format is not JPEG. In that case the
                    // cache stays empty and the lookup repeats on the next read.
                    _imageFormat = createInstanceFromProxy(imageFormatProxy);
                    // Writing the chosen proxy back makes the format that was read, including a
                    // cloned default, the active one in the driver.
                    CaptureParameterImageFormatProxy.setImageFormat(imageFormatProxy);
                }
                return _imageFormat;
            }
            set
            {
                // Only JpegImageFormat exposes the native proxy needed below. Any other
                // IImageFormat, or null, is rejected before anything changes.
                JpegImageFormat concreteImageFormat = value as JpegImageFormat;
                if (concreteImageFormat == null)
                { 
                    throw new System.ArgumentException("Unknown ImageFormat subclass");
                }
                // The cache is updated before the driver call. If setImageFormat throws, the
                // getter will still return the new value.
                _imageFormat = value;

                CaptureParameterImageFormatProxy.setImageFormat(concreteImageFormat.ProxyObject);
            }
        }
        /// -::doxygen:suppress::DriverProxy
        /// <summary>
        /// <see cref="IProxyObjectHolder.ProxyObject"/>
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
