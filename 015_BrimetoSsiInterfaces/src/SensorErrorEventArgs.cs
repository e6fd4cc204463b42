using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Data of <see cref="ISensor.ErrorOccurred"/>.
    /// </summary>
    public class SensorErrorEventArgs : EventArgs
    {
    }
}
