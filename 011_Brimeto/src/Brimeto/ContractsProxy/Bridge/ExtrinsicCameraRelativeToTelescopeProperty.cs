using Brimeto.ContractsProxy.Wrapper;

namespace Brimeto.ContractsProxy.Bridge
{
    /// <summary>
    /// Camera position and rotation relative to the telescope.
    /// The values are read from the proxy when built.
    /// </summary>
    public class ExtrinsicCameraRelativeToTelescopeProperty
    {
        private readonly IExtrinsicCameraRelativeToTelescopeImagePropertyProxy _proxy;

        public ExtrinsicCameraRelativeToTelescopeProperty(IExtrinsicCameraRelativeToTelescopeImagePropertyProxy proxy)
        {
            _proxy = proxy;
            Load();
        }

        public double CameraPositionX { get; private set; }
        public double CameraPositionY { get; private set; }
        public double CameraPositionZ { get; private set; }
        public double CameraRotationX { get; private set; }
        public double CameraRotationY { get; private set; }
        public double CameraRotationZ { get; private set; }

        private void Load()
        {
            CameraPositionX = _proxy.getCameraPositionX();
            CameraPositionY = _proxy.getCameraPositionY();
            CameraPositionZ = _proxy.getCameraPositionZ();
            CameraRotationX = _proxy.getCameraRotationX();
            CameraRotationY = _proxy.getCameraRotationY();
            CameraRotationZ = _proxy.getCameraRotationZ();
        }
    }
}
