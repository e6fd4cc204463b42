namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A full turn between a start and a stop vertical angle.
    /// </summary>
    public interface IFrameRing : IFrame, IFrameVerticalLimits
    {
        double StartVerticalAngle { get; set; }

        double StopVerticalAngle { get; set; }

        /// <summary>The smallest rectangle that holds the frame.</summary>
        IFrameRectangular BoundingFrame { get; }

        double HorizontalSpan { get; }

        double VerticalSpan { get; }
    }
}
