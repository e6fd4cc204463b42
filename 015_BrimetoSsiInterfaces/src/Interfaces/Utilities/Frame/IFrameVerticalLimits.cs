using System;

namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// The vertical angles (radians from the zenith) a frame must keep within.
    /// </summary>
    public interface IFrameVerticalLimits : IEquatable<IFrame>
    {
        double VerticalLimitMin { get; }

        double VerticalLimitMax { get; }
    }
}
