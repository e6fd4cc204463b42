using Brimeto.ContractsProxy.Wrapper;

namespace Brimeto.ContractsProxy.Bridge
{
    /// <summary>
    /// Image size, principal distance and principal point, in pixels.
    /// The values are read from the proxy when built, and again by UpdateFromProxy.
    /// </summary>
    public class IntrinsicProperty
    {
        private readonly IIntrinsicImagePropertyProxy _proxy;

        public IntrinsicProperty(IIntrinsicImagePropertyProxy proxy)
        {
            _proxy = proxy;
            Load();
        }

        public int WidthInPixel { get; private set; }
        public int HeightInPixel { get; private set; }
        public double PrincipalDistanceInPixel { get; private set; }
        public double PrincipalPointColumnInPixel { get; private set; }
        public double PrincipalPointRowInPixel { get; private set; }

        /// <summary>
        /// Reads the values from the proxy again.
        /// </summary>
        public void UpdateFromProxy()
        {
            Load();
        }

        private void Load()
        {
            WidthInPixel = _proxy.getWidthInPixel();
            HeightInPixel = _proxy.getHeightInPixel();
            PrincipalDistanceInPixel = _proxy.getPrincipalDistanceInPixel();
            PrincipalPointColumnInPixel = _proxy.getPrincipalPointColumnInPixel();
            PrincipalPointRowInPixel = _proxy.getPrincipalPointRowInPixel();
        }
    }
}
