using LensType = Brimeto.Vce.Geometry.OpticLens.LensType;
using Brimeto.ContractsProxy.Wrapper;

namespace Brimeto.ContractsProxy.Bridge
{
    /// <summary>
    /// Lens type, angular magnification and distortion terms of a capture.
    /// The values are read from the proxy when built, and again by UpdateFromProxy.
    /// </summary>
    public class IntrinsicDistortionProperty
    {
        private readonly IIntrinsicDistortionImagePropertyProxy _proxy;

        public IntrinsicDistortionProperty(IIntrinsicDistortionImagePropertyProxy proxy)
        {
            _proxy = proxy;
            Load();
        }

        public LensType Lens { get; private set; }
        public double AngularMagnification { get; private set; }
        public double Symmetric2 { get; private set; }
        public double Symmetric4 { get; private set; }
        public double Symmetric6 { get; private set; }
        public double Symmetric8 { get; private set; }
        public double AsymmetricRow { get; private set; }
        public double AsymmetricCol { get; private set; }

        /// <summary>
        /// Reads the values from the proxy again.
        /// </summary>
        public void UpdateFromProxy()
        {
            Load();
        }

        private void Load()
        {
            Lens = _proxy.getLens();
            AngularMagnification = _proxy.getAngularMagnification();
            Symmetric2 = _proxy.getSymmetric2();
            Symmetric4 = _proxy.getSymmetric4();
            Symmetric6 = _proxy.getSymmetric6();
            Symmetric8 = _proxy.getSymmetric8();
            AsymmetricRow = _proxy.getAsymmetricRow();
            AsymmetricCol = _proxy.getAsymmetricCol();
        }
    }
}
