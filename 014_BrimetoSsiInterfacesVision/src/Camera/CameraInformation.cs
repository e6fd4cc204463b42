namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// Enumerates all known cameras.
    /// Addition if a camera to this list should be checked in with the Cereal interface and not
    /// as a code copy to avoid prblems with code conflicts.
    /// </summary>
    public enum CameraInformation
    {
        /// <summary>
        /// The default camera of a sensor
        /// </summary>
        Default    = 0x00,
        /// <summary>
        /// Magnified camera for precise targeting
        /// </summary>
        Tele       = 0x01,
        /// <summary>
        /// Camera aligned with the EDM beam
        /// </summary>
        Measure    = 0x02,
        /// <summary>
        /// Wide angle camera looking straight forward
        /// </summary>
        Overview   = 0x03,
        /// <summary>
        /// Wide angle camera looking straight forward used for panorama image capture
        /// </summary>
        Panorama   = 0x04,
        /// <summary>
        /// Camera looking straight downwards
        /// </summary>
        Plummet    = 0x05,
    }
}
