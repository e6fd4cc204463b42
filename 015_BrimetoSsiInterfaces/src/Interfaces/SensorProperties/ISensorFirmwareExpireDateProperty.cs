using System;

namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// The date the firmware expires.
    /// </summary>
    public interface ISensorFirmwareExpireDateProperty : ISensorProperty
    {
        DateTime Value { get; }
    }
}
