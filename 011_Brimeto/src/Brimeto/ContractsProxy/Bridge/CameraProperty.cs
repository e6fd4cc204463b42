using Brimeto.Contracts.SpatialImaging;
using Brimeto.ContractsProxy.Wrapper;

namespace Brimeto.ContractsProxy.Bridge
{
    /// <summary>
    /// Camera specification of a capture: the pixel size of its sensor.
    /// The values are read from the proxy when built, and again by UpdateFromProxy.
    /// </summary>
    public class CameraProperty : ICameraProperty
    {
        private readonly ICameraPropertyProxy _proxy;

        public CameraProperty(ICameraPropertyProxy proxy)
        {
            _proxy = proxy;
            Load();
        }

        public double PixelSize { get; private set; }

        /// <summary>
        /// Reads the values from the proxy again.
        /// </summary>
        public void UpdateFromProxy()
        {
            Load();
        }

        private void Load()
        {
            PixelSize = _proxy.getPixelSize();
        }
    }
}
