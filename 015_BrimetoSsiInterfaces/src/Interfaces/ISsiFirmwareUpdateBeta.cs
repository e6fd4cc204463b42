namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Updates the sensor's firmware from a firmware file (beta).
    /// </summary>
    public interface ISsiFirmwareUpdateBeta : ISsiInterface
    {
        /// <summary>Prepares the update with the given firmware file.</summary>
        void Initialize(string firmwareFile);

        /// <summary>Runs the update prepared by <see cref="Initialize"/>.</summary>
        void FirmwareUpdate();
    }
}
