/*
 * Wraps a driver image format proxy as an ImageFormatBasic. The proxy's format type is mapped to
 * the public ImageFormatType once, at construction, and passed to the base class, while the proxy
 * is kept for derived formats to reach through ProxyObject.
 */
namespace CaptureParameters
{
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image;
    using Brimeto.Ssi.Interfaces.Vision.Image;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Vision.Wrapper;

    internal class ImageFormatBase : ImageFormatBasic, IProxyObjectHolder<IImageFormatProxy>
    {
        private readonly IImageFormatProxy proxyObject;

        /// <summary>
        /// proxyObject is dereferenced inside the base call, so a null argument fails before the
        /// field is assigned.
        /// </summary>
        public ImageFormatBase(IImageFormatProxy proxyObject)
            : base(ImageFormatBaseMapping.Map.MapValueToKey(proxyObject.getFormatType()))
        {
            this.proxyObject = proxyObject;
        }

        public IImageFormatProxy ProxyObject
        {
            get
            {
                return this.proxyObject;
            }
        }

        public void UpdateFromProxy()
        {
        }

        #region Nested Types

        public class ImageFormatBaseMapping : MappingTable<ImageFormatBaseMapping, ImageFormatType, ImageFormatTypeProxy>
        {
        }

        #endregion
    }
}
