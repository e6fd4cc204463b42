namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Exposure chosen by the camera.
    /// </summary>
    public interface IExposureAutomatic : IExposure
    {
    }
}
