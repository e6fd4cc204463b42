namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// A tilt reading: the tilt state and the tilt along the trunnion axis and the line of sight, in radians.
    /// </summary>
    public class LevelTilt
    {
        public LevelTilt(TiltState tiltState, double trunnion, double sighting)
        {
            TiltState = tiltState;
            Trunnion = trunnion;
            Sighting = sighting;
        }

        public TiltState TiltState { get; private set; }

        public double Trunnion { get; private set; }

        public double Sighting { get; private set; }
    }
}
