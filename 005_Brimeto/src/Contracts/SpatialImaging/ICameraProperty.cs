namespace Brimeto.Contracts.SpatialImaging
{
    /// <summary>
    /// Stand-in for the external spatial-imaging contract of a camera: the pixel size of its
    /// sensor. (The contract's LensType is 005's Brimeto.Vce.Geometry.OpticLens.LensType.)
    /// </summary>
    public interface ICameraProperty
    {
        double PixelSize { get; }
    }
}
