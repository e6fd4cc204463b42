namespace CaptureParameters
{
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image;
    using Brimeto.Ssi.Interfaces.Vision.Image;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Vision.Wrapper;

    /// <summary>
    /// Image format wrapper; the managed format type is fixed at construction from the proxy's
    /// format type.
    /// </summary>
    internal class ImageFormatBase : ImageFormatBasic, IProxyObjectHolder<IImageFormatProxy>
    {
        private readonly IImageFormatProxy proxyObject;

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

        /// <summary>
        /// Nothing is cached here, so there is no state to refresh from the proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
        }

        #region Nested Types

        public class ImageFormatBaseMapping : MappingTable<ImageFormatBaseMapping, ImageFormatType, ImageFormatTypeProxy>
        {
            protected override void Fill()
            {
                Add(ImageFormatType.Jpeg, ImageFormatTypeProxy.IFT_Jpeg);
                Add(ImageFormatType.Bmp, ImageFormatTypeProxy.IFT_Bmp);
                Add(ImageFormatType.RgbaPixels32NoHeader, ImageFormatTypeProxy.IFT_RgbaPixels32NoHeader);
                Add(ImageFormatType.RgbTiff, ImageFormatTypeProxy.IFT_RGB_Tiff);
                Add(ImageFormatType.Raw, ImageFormatTypeProxy.IFT_Raw);
                Add(ImageFormatType.H264, ImageFormatTypeProxy.IFT_H264);
            }
        }

        #endregion
    }
}
