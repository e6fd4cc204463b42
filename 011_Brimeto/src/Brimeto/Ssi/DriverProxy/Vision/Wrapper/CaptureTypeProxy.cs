using System;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    ///     'CaptureType'
    ///     Type of Capture
    /// </summary>
    public enum CaptureTypeProxy
    {
        /// <summary>
        ///     Return type is an image
        /// </summary>
        CT_Image
    }
}
