namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A polygonal frame on a plane.
    /// </summary>
    public interface IFramePlanar : IFramePolygonal
    {
    }
}
