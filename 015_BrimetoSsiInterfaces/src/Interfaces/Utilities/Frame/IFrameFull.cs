namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// The whole sphere within the vertical limits.
    /// </summary>
    public interface IFrameFull : IFrame, IFrameVerticalLimits
    {
        /// <summary>The smallest rectangle that holds the frame.</summary>
        IFrameRectangular BoundingFrame { get; }

        double HorizontalSpan { get; }

        double VerticalSpan { get; }
    }
}
