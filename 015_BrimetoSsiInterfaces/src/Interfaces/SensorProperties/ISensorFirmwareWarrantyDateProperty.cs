using System;

namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// The end of the firmware warranty.
    /// </summary>
    public interface ISensorFirmwareWarrantyDateProperty : ISensorProperty
    {
        DateTime Value { get; }
    }
}
