using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
  /// <summary>
  /// Rectangle between an upper left and a lower right corner; it is its own bounding frame.
  /// </summary>
  public class FrameRectangular : FrameBase, IFrameRectangular
  {
    private Brimeto.Ssi.HaVaAngles m_upperLeftCorner;
    private Brimeto.Ssi.HaVaAngles m_lowerRightCorner;

    public FrameRectangular(double verticalLimitMin, double verticalLimitMax)
      : base(verticalLimitMin, verticalLimitMax)
    {
    }

    /// <summary>
    /// Takes the vertical limits of the given frame.
    /// </summary>
    public FrameRectangular(IFrameVerticalLimits limits)
      : this(limits.VerticalLimitMin, limits.VerticalLimitMax)
    {
    }

    public virtual FrameType FrameType
    {
      get { return FrameType.Rectangle; }
    }

    public Brimeto.Ssi.HaVaAngles UpperLeftCorner
    {
      get { return m_upperLeftCorner; }
    }

    public Brimeto.Ssi.HaVaAngles LowerRightCorner
    {
      get { return m_lowerRightCorner; }
    }

    public void SetOppositeCorners(Brimeto.Ssi.HaVaAngles upperLeft, Brimeto.Ssi.HaVaAngles lowerRight)
    {
      m_upperLeftCorner = upperLeft;
      m_lowerRightCorner = lowerRight;
    }

    public IFrameRectangular BoundingFrame
    {
      get { return this; }
    }

    public virtual double HorizontalSpan
    {
      get { return m_lowerRightCorner.HorizontalAngle - m_upperLeftCorner.HorizontalAngle; }
    }

    public double VerticalSpan
    {
      get { return m_lowerRightCorner.VerticalAngle - m_upperLeftCorner.VerticalAngle; }
    }

    public override bool Equals(IFrame other)
    {
      var rectangle = other as IFrameRectangular;
      return base.Equals(other) && rectangle != null && FrameType == rectangle.FrameType
             && m_upperLeftCorner.Equals(rectangle.UpperLeftCorner) && m_lowerRightCorner.Equals(rectangle.LowerRightCorner);
    }
  }
}
