using System;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
  /// <summary>
  /// Full horizontal turn between a start and a stop vertical angle.
  /// </summary>
  public class FrameRing : FrameBase, IFrameRing
  {
    public FrameRing(double verticalLimitMin, double verticalLimitMax)
      : base(verticalLimitMin, verticalLimitMax)
    {
    }

    public FrameType FrameType
    {
      get { return FrameType.Ring; }
    }

    public double StartVerticalAngle { get; set; }

    public double StopVerticalAngle { get; set; }

    public IFrameRectangular BoundingFrame
    {
      get
      {
        var frame = new FrameRectangular(this);
        frame.SetOppositeCorners(new Brimeto.Ssi.HaVaAngles(0, StartVerticalAngle),
                                 new Brimeto.Ssi.HaVaAngles(2 * Math.PI, StopVerticalAngle));
        return frame;
      }
    }

    public double HorizontalSpan
    {
      get { return 2 * Math.PI; }
    }

    public double VerticalSpan
    {
      get { return StopVerticalAngle - StartVerticalAngle; }
    }

    public override bool Equals(IFrame other)
    {
      var ring = other as IFrameRing;
      return base.Equals(other) && ring != null && FrameType == ring.FrameType
             && StartVerticalAngle == ring.StartVerticalAngle && StopVerticalAngle == ring.StopVerticalAngle;
    }
  }
}
