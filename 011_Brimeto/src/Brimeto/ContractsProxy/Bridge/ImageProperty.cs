using Brimeto.ContractsProxy.Wrapper;

namespace Brimeto.ContractsProxy.Bridge
{
    /// <summary>
    /// Output image size and the window of the sensor it was cut from, in pixels.
    /// The values are read from the proxy when built, and again by UpdateFromProxy.
    /// </summary>
    public class ImageProperty
    {
        private readonly IIntrinsicCroppingPropertyProxy _proxy;

        public ImageProperty(IIntrinsicCroppingPropertyProxy proxy)
        {
            _proxy = proxy;
            Load();
        }

        public int ImageWidth { get; private set; }
        public int ImageHeight { get; private set; }
        public int SourceColumnInPixel { get; private set; }
        public int SourceRowInPixel { get; private set; }
        public int SourceWidthInPixel { get; private set; }
        public int SourceHeightInPixel { get; private set; }

        /// <summary>
        /// Reads the values from the proxy again.
        /// </summary>
        public void UpdateFromProxy()
        {
            Load();
        }

        private void Load()
        {
            ImageWidth = _proxy.getImageWidth();
            ImageHeight = _proxy.getImageHeight();
            SourceColumnInPixel = _proxy.getSourceColumnInPixel();
            SourceRowInPixel = _proxy.getSourceRowInPixel();
            SourceWidthInPixel = _proxy.getSourceWidthInPixel();
            SourceHeightInPixel = _proxy.getSourceHeightInPixel();
        }
    }
}
