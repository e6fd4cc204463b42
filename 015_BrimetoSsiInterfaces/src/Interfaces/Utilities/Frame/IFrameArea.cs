namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A frame between a start and a stop horizontal angle.
    /// </summary>
    public interface IFrameArea : IFrame, IFrameVerticalLimits
    {
        double StartHorizontalAngle { get; set; }

        double StopHorizontalAngle { get; set; }

        /// <summary>The smallest rectangle that holds the frame.</summary>
        IFrameRectangular BoundingFrame { get; }

        double HorizontalSpan { get; }

        double VerticalSpan { get; }
    }
}
