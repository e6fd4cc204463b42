using System;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// A frame: the part of the sphere around the sensor to scan or capture.
    /// </summary>
    public interface IFrame : IEquatable<IFrame>
    {
        FrameType FrameType { get; }
    }
}
