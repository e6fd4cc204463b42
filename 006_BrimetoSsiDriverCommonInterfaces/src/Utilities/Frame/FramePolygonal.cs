/*
 * Polygonal frame that reports FrameType.Polygonal and inherits everything else from
 * FramePolygonalBase, so equality tells it apart from a planar frame with the same vertices only
 * by that type.
 */
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
  public class FramePolygonal : FramePolygonalBase
  {
    public FramePolygonal(double verticalLimitMin, double verticalLimitMax)
      : base(verticalLimitMin, verticalLimitMax)
    {
    }

    #region IFramePolygonal Members

    /// <summary>
    /// Gets the type of the frame.
    /// </summary>
    public override FrameType FrameType
    {
      get { return FrameType.Polygonal; }
    }

    #endregion
  }
}
