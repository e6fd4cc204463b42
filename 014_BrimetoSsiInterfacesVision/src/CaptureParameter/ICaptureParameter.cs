namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// A setting applied to a capture; Type tells which ICaptureParameter* it is.
    /// </summary>
    public interface ICaptureParameter
    {
        CaptureParameterType Type { get; }
    }
}
