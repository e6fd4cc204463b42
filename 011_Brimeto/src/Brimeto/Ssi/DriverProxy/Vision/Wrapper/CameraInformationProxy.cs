namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    ///     One 'enum CameraInformationProxy' value.
    /// </summary>
    /// <remarks>Defines the role of the camera.</remarks>
    public enum CameraInformationProxy
    {
        /// <summary>
        ///     Default role. Camera is not especially tele, wide, RGB or infrared.
        /// </summary>
        CI_Default,

        /// <summary>
        ///     Role of Tele camera - Camera is in narrow telescope view.
        /// </summary>
        CI_Tele,

        /// <summary>
        ///     Role of Measurement camera - Camera is mounted next to EDM.
        /// </summary>
        CI_Measure,

        /// <summary>
        ///     Role of Overview camera - Camera is in wide overview position.
        /// </summary>
        CI_Overview,

        /// <summary>
        ///     Role of Panorama camera - Camera is used for panorama imaging.
        /// </summary>
        CI_Panorama,

        /// <summary>
        ///     Role of Plummet camera - Camera is long, rigid, and mounted on top of instrument
        /// </summary>
        CI_Plummet
    }
}
