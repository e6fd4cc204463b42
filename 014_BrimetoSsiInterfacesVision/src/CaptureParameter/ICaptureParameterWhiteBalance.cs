using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// White balance, one of the supported types.
    /// </summary>
    public interface ICaptureParameterWhiteBalance : IGeneralCaptureParameter
    {
        IEnumerable<WhiteBalanceType> ListSupportedWhiteBalanceTypes();
        bool IsSupported(WhiteBalanceType whiteBalanceType);
        WhiteBalanceType WhiteBalanceType { get; set; }
    }
}
