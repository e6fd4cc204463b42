/*
 * A BatteryPowerSource exposed as IGnssBaseBattery, whose constructor forwards every argument so
 * the base name and 0 to 100 level checks apply.
 */
using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Power
{
    public class GnssBaseBattery : BatteryPowerSource, IGnssBaseBattery
    {
        public GnssBaseBattery
            (string name, int level, BatteryChargingState chargingState, BatteryState state)
            : base(name, level, chargingState, state)
        { }
    }
}
