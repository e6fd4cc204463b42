/*
 * Polygonal frame that reports itself as FrameType.Planar; vertex storage, validation, equality
 * and bounding all come from FramePolygonalBase unchanged.
 */
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
  public class FramePlanar : FramePolygonalBase, IFramePlanar
  {
    public FramePlanar(double verticalLimitMin, double verticalLimitMax)
      : base(verticalLimitMin, verticalLimitMax)
    {
    }

    /// <summary>
    /// Gets the type of the frame.
    /// </summary>
    public override FrameType FrameType
    {
      get { return FrameType.Planar; }
    }
  }
}
