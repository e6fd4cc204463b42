using System;

namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// Carries the power source now in use.
    /// </summary>
    public class PowerSourceEventArgs : EventArgs
    {
        public PowerSourceEventArgs(IPowerSource powerSource)
        {
            PowerSource = powerSource;
        }

        public IPowerSource PowerSource { get; private set; }
    }
}
