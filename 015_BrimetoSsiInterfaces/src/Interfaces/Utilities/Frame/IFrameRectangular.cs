namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A frame between two opposite corners.
    /// </summary>
    public interface IFrameRectangular : IFrame, IFrameVerticalLimits
    {
        Brimeto.Ssi.HaVaAngles UpperLeftCorner { get; }

        Brimeto.Ssi.HaVaAngles LowerRightCorner { get; }

        void SetOppositeCorners(Brimeto.Ssi.HaVaAngles upperLeft, Brimeto.Ssi.HaVaAngles lowerRight);

        /// <summary>The smallest rectangle that holds the frame.</summary>
        IFrameRectangular BoundingFrame { get; }

        double HorizontalSpan { get; }

        double VerticalSpan { get; }
    }
}
