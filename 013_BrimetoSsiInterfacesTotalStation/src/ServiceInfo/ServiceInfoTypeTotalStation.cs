namespace Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo
{
    using Brimeto.Ssi.Interfaces.ServiceInfo;

    /// <summary>
    /// Provides typed references to interfaces for Total Stations.
    /// </summary>
    public class ServiceInfoTypeTotalStation : ServiceInfoType
    {
        /// <summary>
        /// Provides typed instance reference to ISsiLaser needs service information.
        /// </summary>
        public static readonly ServiceInfoType<ILaserNeedsServiceInfo> LaserNeedsService;

        /// <summary>
        /// Provides typed instance reference to ISsiLaser low power runtime information.
        /// </summary>
        public static readonly ServiceInfoType<ILaserLowPowerRuntimeInfo> LaserLowPowerRuntime;

        /// <summary>
        /// Provides typed instance reference to ISsiLaser high power runtime information.
        /// </summary>
        public static readonly ServiceInfoType<ILaserHighPowerRuntimeInfo> LaserHighPowerRuntime;

        /// <summary>
        /// Initializes a new instance of the ServiceInfoTypeTotalStation class.
        /// </summary>
        /// <param name="type">Service info type name.</param>
        private ServiceInfoTypeTotalStation(string type)
            : base(type)
        {
        }

        /// <summary>
        /// Initializes static members of the ServiceInfoTypeTotalStation class.
        /// </summary>
        static ServiceInfoTypeTotalStation()
        {
            // Built in the static constructor so all three references exist before first use; the
            // quoted text is the type name passed to ServiceInfoType.
            LaserNeedsService = new ServiceInfoType<ILaserNeedsServiceInfo>("Laser needs service");
            LaserLowPowerRuntime = new ServiceInfoType<ILaserLowPowerRuntimeInfo>("Laser low power runtime");
            // The constructor of this class is private, so these static fields are the only typed
            // service info references defined here.
            LaserHighPowerRuntime = new ServiceInfoType<ILaserHighPowerRuntimeInfo>("Laser high power runtime");
        }
    }
}
