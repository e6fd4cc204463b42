namespace App.Calibration
{
    using System;
    using System.Collections.Generic;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Builds the managed observation container from a native one, one managed observation per
    /// native observation; observation kinds with no managed class are left out.
    /// </summary>
    internal static class ObservationContainerAdapter
    {
        public static IObservationContainer MapFromPrivateImplementationObjectToSsiObject(TSObservationContainerProxy containerProxy)
        {
            var observations = new List<IObservation>();
            foreach (ITSObservationProxy observationProxy in containerProxy.getObservations())
            {
                IObservation observation = MapObservation(observationProxy);
                if (observation != null)
                {
                    observations.Add(observation);
                }
            }
            return new ObservationContainer(observations);
        }

        private static IObservation MapObservation(ITSObservationProxy proxy)
        {
            switch (proxy.getObservationType())
            {
                case TSObservationTypeProxy.OT_AngleObservation:
                    var angles = ITSObservationProxy.getAngleObservation(proxy).getAngles();
                    return new AngleObservation(angles.getHorizontalAngle(), angles.getVerticalAngle());
                case TSObservationTypeProxy.OT_DistanceObservation:
                    return new DistanceObservation(ITSObservationProxy.getDistanceObservation(proxy).getSlopeDistance());
                case TSObservationTypeProxy.OT_AngleObservationPrecision:
                    var anglePrecision = ITSObservationProxy.getAnglePrecisionObservation(proxy);
                    return new AnglePrecisionObservation(anglePrecision.getHorizontalAnglePrecision(), anglePrecision.getVerticalAnglePrecision());
                case TSObservationTypeProxy.OT_DistanceObservationPrecision:
                    return new DistancePrecisionObservation(ITSObservationProxy.getDistancePrecisionObservation(proxy).getSlopeDistancePrecision());
                case TSObservationTypeProxy.OT_AngleObservationAccuracy:
                    var angleAccuracy = ITSObservationProxy.getAngleAccuracyObservation(proxy);
                    return new AngleAccuracyObservation(angleAccuracy.getHorizontalAngleAccuracy(), angleAccuracy.getVerticalAngleAccuracy());
                case TSObservationTypeProxy.OT_DistanceObservationAccuracy:
                    return new DistanceAccuracyObservation(ITSObservationProxy.getDistanceAccuracyObservation(proxy).getSlopeDistanceAccuracy());
                case TSObservationTypeProxy.OT_TiltObservation:
                    var tilt = ITSObservationProxy.getTiltObservation(proxy);
                    return new TiltObservation(tilt.getTrunnion(), tilt.getSighting());
                case TSObservationTypeProxy.OT_TimeObservation:
                    // Seconds since 1970-01-01 UTC, as the other native times.
                    return new TimeObservation(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(ITSObservationProxy.getTimeObservation(proxy).getTimeUtc()));
                default:
                    return null;
            }
        }
    }
}
