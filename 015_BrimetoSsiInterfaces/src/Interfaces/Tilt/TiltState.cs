namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// State of the tilt sensor.
    /// </summary>
    public enum TiltState
    {
        Ok,
        OutOfRange,
        NeedsCheck,
        NeedsCalibration
    }
}
