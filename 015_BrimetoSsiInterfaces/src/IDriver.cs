using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// A sensor driver: creates the sensors it supports.
    /// </summary>
    public interface IDriver : IDisposable
    {
        IApplicationLicense License { get; }

        string LicenseName { get; }

        IDriverInformation Information { get; }

        ISensor CreateSensor();

        void RemoveSensor(ISensor sensor);
    }
}
