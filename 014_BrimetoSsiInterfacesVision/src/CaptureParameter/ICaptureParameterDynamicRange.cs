namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Dynamic range used to acquire the image.
    /// </summary>
    public interface ICaptureParameterDynamicRange : IGeneralCaptureParameter
    {
        DynamicRange DynamicRange { get; set; }
    }
}
