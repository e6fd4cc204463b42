using System;

namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Result of a capture.
    /// </summary>
    public interface ICapture
    {
        CaptureType CaptureType { get; }
        DateTime TimeStamp { get; }
    }
}
