namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A full turn from the zenith down to a vertical angle.
    /// </summary>
    public interface IFrameDome : IFrame, IFrameVerticalLimits
    {
        double VerticalAngle { get; set; }

        /// <summary>The smallest rectangle that holds the frame.</summary>
        IFrameRectangular BoundingFrame { get; }

        double HorizontalSpan { get; }

        double VerticalSpan { get; }
    }
}
