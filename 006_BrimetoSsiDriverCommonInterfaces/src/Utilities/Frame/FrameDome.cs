using System;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
  /// <summary>
  /// Full horizontal turn limited vertically by VerticalAngle, which is not checked against the
  /// vertical limits.
  /// </summary>
  public class FrameDome : FrameBase, IFrameDome
  {
    private double m_verticalAngle;

    public FrameDome(double verticalLimitMin, double verticalLimitMax)
      : base(verticalLimitMin, verticalLimitMax)
    {
    }

    /// <summary>
    /// Gets the type of the frame.
    /// </summary>
    public FrameType FrameType
    {
      get { return FrameType.Dome; }
    }

    /// <summary>
    /// Gets or sets the maximal vertical angle of the dome measured from the Z axis.
    /// </summary>
    public double VerticalAngle
    {
      get { return m_verticalAngle; }
      set { m_verticalAngle = value; }
    }

    /// <summary>
    /// Gets a rectangular frame which is the minimum frame containing this instance.
    /// </summary>
    public IFrameRectangular BoundingFrame
    {
      get
      {
        var frame = new FrameRectangular(VerticalLimitMin, VerticalLimitMax);
        // Spans 0 to 2Pi horizontally and 0 to VerticalAngle vertically, starting at the Z axis
        // rather than at VerticalLimitMin.
        frame.SetOppositeCorners(new Brimeto.Ssi.HaVaAngles(0, 0),
                                 new Brimeto.Ssi.HaVaAngles(2 * Math.PI, VerticalAngle));
        return frame;
      }
    }

    /// <summary>
    /// Gets the horizontal span of the current frame.
    /// </summary>
    /// <remarks>
    /// For some frame types (e.g. non rectangular frames) this may correspond to the
    /// horizontal span of the bounding frame.
    /// </remarks>
    public double HorizontalSpan
    {
      get { return 2 * Math.PI; }
    }

    /// <summary>
    /// Gets the vertical span of the current frame.
    /// </summary>
    /// <remarks>
    /// For some frame types (e.g. non rectangular frames) this may correspond to the
    /// vertical span of the bounding frame.
    /// </remarks>
    public double VerticalSpan
    {
      // Measured from 0, so a VerticalAngle of Pi/2 gives a span of Pi/2 whatever VerticalLimitMin
      // is.
      get { return VerticalAngle; }
    }
  }
}
