namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// Switches the sensor's tilt compensator.
    /// </summary>
    public interface ISsiTiltCompensator : ISsiInterface
    {
        bool IsCompensatorEnabled { get; }

        void EnableCompensator();

        void DisableCompensator();
    }
}
