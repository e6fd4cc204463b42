namespace Brimeto.Ssi.Interfaces.TotalStation
{
    using Brimeto.Ssi;
    using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
    using Brimeto.Ssi.Interfaces.TotalStation.Search;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;
    using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

    /// <summary>
    /// Provides typed references to interfaces for Total Stations.
    /// </summary>
    public class InterfaceTypeTotalStation : InterfaceType
    {
        #region Common (Our GUIs don't distinguish between these types)

        /// <summary>
        /// Provides typed instance reference to ISsiMeasurement.
        /// </summary>
        public static readonly InterfaceType<ISsiMeasurement> Measurement;

        /// <summary>
        /// Provides typed instance reference to ISsiTracking.
        /// </summary>
        public static readonly InterfaceType<ISsiTracking> Tracking;

        /// <summary>
        /// Provides typed instance reference to ISsiSearch.
        /// </summary>
        public static readonly InterfaceType<ISsiSearch> Search;

        /// <summary>
        /// Provides typed instance reference to ISsiMultiTargetSearch.
        /// </summary>
        public static readonly InterfaceType<ISsiMultiTargetSearch> MultiTargetSearch;

        /// <summary>
        /// Provides typed instance reference to ISsiTarget.
        /// </summary>
        public static readonly InterfaceType<ISsiTargets> Target;
        #endregion Common (Our GUIs don't distinguish between these types)

        /// <summary>
        /// Provides typed instance reference to ISsiCorrectionValues.
        /// </summary>
        public static readonly InterfaceType<ISsiCorrectionValues> CorrectionValues;

        /// <summary>
        /// Provides typed instance reference to ISsiTrackLight.
        /// </summary>
        public static readonly InterfaceType<ISsiTrackLight> TrackLight;

        /// <summary>
        /// Provides typed instance reference to ISsiReticle.
        /// </summary>
        public static readonly InterfaceType<ISsiReticle> Reticle;

        /// <summary>
        /// Provides typed instance reference to ISsiReferenceCircle.
        /// </summary>
        public static readonly InterfaceType<ISsiReferenceCircle> ReferenceCircle;

        /// <summary>
        /// Provides typed instance reference to ISsiHorizontalAngleAdjustment.
        /// </summary>
        public static readonly InterfaceType<ISsiHorizontalAngleAdjustment> HorizontalAngleAdjustment;

        /// <summary>
        /// Provides typed instance reference to ISsiLaserPlummet.
        /// </summary>
        public static readonly InterfaceType<ISsiLaserPlummet> LaserPlummet;

        /// <summary>
        /// Provides typed instance reference to ISsiTargetAimingBeta.
        /// </summary>
        public static readonly InterfaceType<ISsiTargetAimingBeta> TargetAiming;

        /// <summary>
        /// Provides typed instance reference to ISsiFace.
        /// </summary>
        public static readonly InterfaceType<ISsiFace> Face;

        /// <summary>
        /// Provides typed instance reference to ISsiIdleAngles.
        /// </summary>
        public static readonly InterfaceType<ISsiIdleAngles> IdleAngles;

        /// <summary>
        /// Provides typed instance reference to ISsiServoFocus.
        /// </summary>
        public static readonly InterfaceType<ISsiServoFocus> ServoFocus;
        
        /// <summary>
        /// Provides typed instance reference to ISsiRadioConfigurationTS.
        /// </summary>
        public static readonly InterfaceType<ISsiRadioConfigurationTS> RadioConfigurationTS;

        /// <summary>
        /// Initializes a new instance of the InterfaceTypeTotalStation class.
        /// </summary>
        /// <param name="name">Interface name.</param>
        protected InterfaceTypeTotalStation(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Initializes static members of the InterfaceTypeTotalStation class.
        /// </summary>
        static InterfaceTypeTotalStation()
        {
            // Each field is built here before any static member is first read, so callers never
            // see a null reference; the string is the interface name handed to the base
            // InterfaceType.
            Measurement = new InterfaceType<ISsiMeasurement>("Measurement");
            Tracking = new InterfaceType<ISsiTracking>("Tracking");
            Search = new InterfaceType<ISsiSearch>("Search");
            // MultiTargetSearch sits in the common group with Search, Tracking, Measurement and
            // Target, which the GUIs treat alike.
            MultiTargetSearch = new InterfaceType<ISsiMultiTargetSearch>("MultiTargetSearch");
            Target = new InterfaceType<ISsiTargets>("Target");
            CorrectionValues = new InterfaceType<ISsiCorrectionValues>("CorrectionValues");
            TrackLight = new InterfaceType<ISsiTrackLight>("TrackLight");
            Reticle = new InterfaceType<ISsiReticle>("Reticle");
            ReferenceCircle = new InterfaceType<ISsiReferenceCircle>("ReferenceCircle");
            HorizontalAngleAdjustment = new InterfaceType<ISsiHorizontalAngleAdjustment>("HorizontalAngleAdjustment");
            LaserPlummet = new InterfaceType<ISsiLaserPlummet>("LaserPlummet");
            // The field name TargetAiming maps to the beta interface ISsiTargetAimingBeta; the
            // registered name has no beta marker.
            TargetAiming = new InterfaceType<ISsiTargetAimingBeta>("TargetAiming");
            Face = new InterfaceType<ISsiFace>("Face");
            IdleAngles = new InterfaceType<ISsiIdleAngles>("IdleAngles");
            ServoFocus = new InterfaceType<ISsiServoFocus>("ServoFocus");
            // The names given here are the ones the base type is built with, so renaming a string
            // changes the name the reference carries even when the field name stays.
            RadioConfigurationTS = new InterfaceType<ISsiRadioConfigurationTS>("RadioConfigurationTS");
        }
    }
}
