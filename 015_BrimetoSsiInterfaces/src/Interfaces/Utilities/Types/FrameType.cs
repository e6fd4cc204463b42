namespace Brimeto.Ssi.Interfaces.Utilities.Types
{
    /// <summary>
    /// Shape of a scan or capture frame.
    /// </summary>
    public enum FrameType
    {
        Rectangle,
        RectangleComplementary,
        Polygonal,
        Full,
        Ring,
        Area,
        Dome,
        Planar
    }
}
