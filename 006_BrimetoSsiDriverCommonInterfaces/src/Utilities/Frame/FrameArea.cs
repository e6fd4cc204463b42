using System;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
  /// <summary>
  /// Clockwise from a start to a stop horizontal angle, between the vertical limits; a stop below
  /// the start passes through zero.
  /// </summary>
  public class FrameArea : FrameBase, IFrameArea
  {
    public FrameArea(double verticalLimitMin, double verticalLimitMax)
      : base(verticalLimitMin, verticalLimitMax)
    {
    }

    public FrameType FrameType
    {
      get { return FrameType.Area; }
    }

    public double StartHorizontalAngle { get; set; }

    public double StopHorizontalAngle { get; set; }

    public IFrameRectangular BoundingFrame
    {
      get
      {
        var frame = new FrameRectangular(this);
        frame.SetOppositeCorners(new Brimeto.Ssi.HaVaAngles(StartHorizontalAngle, VerticalLimitMin),
                                 new Brimeto.Ssi.HaVaAngles(StartHorizontalAngle + HorizontalSpan, VerticalLimitMax));
        return frame;
      }
    }

    public double HorizontalSpan
    {
      get
      {
        var span = StopHorizontalAngle - StartHorizontalAngle;
        return span < 0 ? span + 2 * Math.PI : span;
      }
    }

    public double VerticalSpan
    {
      get { return VerticalLimitMax - VerticalLimitMin; }
    }

    public override bool Equals(IFrame other)
    {
      var area = other as IFrameArea;
      return base.Equals(other) && area != null && FrameType == area.FrameType
             && StartHorizontalAngle == area.StartHorizontalAngle && StopHorizontalAngle == area.StopHorizontalAngle;
    }
  }
}
