/*
 * Holds the two-way table between public calibration requirement types and proxy requirement type
 * values. It also converts proxy requirements into public requirement objects according to their
 * reported type. Fill registers the two supported pairs. ToRequirement converts the generic proxy
 * to the matching specific proxy and copies its minimum and maximum bounds.
 */
using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace App.Calibration
{
    /// <summary>
    /// Map enumerators
    /// </summary>
    internal class RequirementTypeMap : MappingTable<RequirementTypeMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>
    {
        /// <inheritdoc />
        protected override void Fill()
        {
            // Only slope distance and vertical angle are registered, so other requirement types
            // have no mapping in either direction; the keys come from the total-station
            // requirement type set.
            Add(CalibrationRequirementTypeTotalstation.SlopeDistance, CalibrationRequirementTypeProxy.CalibrationRequirementTypeSlopeDistance);
            Add(CalibrationRequirementTypeTotalstation.VerticalAngle, CalibrationRequirementTypeProxy.CalibrationRequirementTypeVerticalAngle);
        }

        /// <summary>
        /// Map a calibration requirement proxy to the proper calibration requirement type
        /// </summary>
        /// <param name="requirementProxy">The requirement proxy.</param>
        /// <returns>Calibration requirement</returns>
        /// <exception cref="ArgumentOutOfRangeException">Requirement type not supported</exception>
        public ICalibrationRequirement ToRequirement(ICalibrationRequirementProxy requirementProxy)
        {
            // The proxy's own type, not the type originally requested, chooses the conversion.
            switch (requirementProxy.getType())
            {
                case CalibrationRequirementTypeProxy.CalibrationRequirementTypeVerticalAngle:
                    // The static getter turns the generic proxy into the vertical-angle proxy so
                    // its bounds can be read; min and max are passed in that order.
                    var angleProxy = ICalibrationRequirementVerticalAngleProxy.getCalibrationRequirementVerticalAngle(requirementProxy);
                    return new CalibrationRequirementVerticalAngle(angleProxy.getVerticalAngleMin(), angleProxy.getVerticalAngleMax());
                case CalibrationRequirementTypeProxy.CalibrationRequirementTypeSlopeDistance:
                    var distanceProxy = ICalibrationRequirementSlopeDistanceProxy.getCalibrationRequirementSlopeDistance(requirementProxy);
                    return new CalibrationRequirementSlopeDistance(distanceProxy.getSlopeDistanceMin(), distanceProxy.getSlopeDistanceMax());
                // Any other proxy type throws ArgumentOutOfRangeException, as the documentation
                // above states.
                default: throw new ArgumentOutOfRangeException();
            }
        }
    }
}
