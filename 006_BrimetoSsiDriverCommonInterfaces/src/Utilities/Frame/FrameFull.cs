using System;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
  /// <summary>
  /// Full horizontal turn bounded vertically by the frame's own limits.
  /// </summary>
  public class FrameFull : FrameBase, IFrameFull
  {
    public FrameFull(double min, double max)
      : base(min, max)
    {
    }

    #region IFrameFull Members

    /// <summary>
    /// Gets the type of the frame.
    /// </summary>
    public FrameType FrameType
    {
      get { return FrameType.Full; }
    }

    #endregion

    #region IEquatable<IFrame> Members

    /// <summary>
    /// Determines whether the specified IFrame is equal to the current IFrame.
    /// </summary>
    public override bool Equals(IFrame other)
    {
      if (!base.Equals(other))
        return false;

      // The frame type is compared too, so a dome or polygon with the same limits is not equal.
      return FrameType == other.FrameType;
    }

    #endregion

    /// <summary>
    /// Gets a rectangular frame which is the minimum frame containing this instance.
    /// </summary>
    public IFrameRectangular BoundingFrame
    {
      get
      {
        var frame = new FrameRectangular(VerticalLimitMin, VerticalLimitMax);
        // Horizontal 0 to 2Pi and vertical VerticalLimitMin to VerticalLimitMax.
        frame.SetOppositeCorners(new Brimeto.Ssi.HaVaAngles(0, VerticalLimitMin),
                                 new Brimeto.Ssi.HaVaAngles(2 * Math.PI, VerticalLimitMax));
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
      // Returns max minus min, so with limits Pi/4 and Pi/2 the span is
      // Pi/4.
      get { return VerticalLimitMax - VerticalLimitMin; }
    }
  }
}
