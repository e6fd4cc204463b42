namespace Brimeto.Ssi.Interfaces.Utilities.Point
{
    /// <summary>
    /// A point in space, as a scanner delivers it.
    /// </summary>
    public interface I3DPoint
    {
    }
}
