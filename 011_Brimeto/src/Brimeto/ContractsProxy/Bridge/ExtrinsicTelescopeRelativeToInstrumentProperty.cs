using Brimeto.ContractsProxy.Wrapper;

namespace Brimeto.ContractsProxy.Bridge
{
    /// <summary>
    /// Telescope position and rotation relative to the instrument.
    /// The values are read from the proxy when built.
    /// </summary>
    public class ExtrinsicTelescopeRelativeToInstrumentProperty
    {
        private readonly IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy _proxy;

        public ExtrinsicTelescopeRelativeToInstrumentProperty(IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy proxy)
        {
            _proxy = proxy;
            Load();
        }

        public double PositionX { get; private set; }
        public double PositionY { get; private set; }
        public double PositionZ { get; private set; }
        public double RotationX { get; private set; }
        public double RotationY { get; private set; }
        public double RotationZ { get; private set; }

        private void Load()
        {
            PositionX = _proxy.getPositionX();
            PositionY = _proxy.getPositionY();
            PositionZ = _proxy.getPositionZ();
            RotationX = _proxy.getRotationX();
            RotationY = _proxy.getRotationY();
            RotationZ = _proxy.getRotationZ();
        }
    }
}
