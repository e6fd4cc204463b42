using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A frame bounded by a polygon of at least three vertices.
    /// </summary>
    public interface IFramePolygonal : IFrame, IFrameVerticalLimits
    {
        ICollection<Brimeto.Ssi.HaVaAngles> VertexList { get; set; }

        /// <summary>The smallest rectangle that holds the frame.</summary>
        IFrameRectangular BoundingFrame { get; }

        double HorizontalSpan { get; }

        double VerticalSpan { get; }
    }
}
