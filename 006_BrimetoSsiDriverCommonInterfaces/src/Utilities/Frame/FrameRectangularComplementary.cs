using System;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
  /// <summary>
  /// The rest of the horizontal turn outside the rectangle between its corners.
  /// </summary>
  public class FrameRectangularComplementary : FrameRectangular
  {
    public FrameRectangularComplementary(double verticalLimitMin, double verticalLimitMax)
      : base(verticalLimitMin, verticalLimitMax)
    {
    }

    public FrameRectangularComplementary(IFrameVerticalLimits limits)
      : base(limits)
    {
    }

    public override FrameType FrameType
    {
      get { return FrameType.RectangleComplementary; }
    }

    public override double HorizontalSpan
    {
      get { return 2 * Math.PI - base.HorizontalSpan; }
    }
  }
}
