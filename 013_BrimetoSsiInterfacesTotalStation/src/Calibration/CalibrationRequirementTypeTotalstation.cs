/*
 * Declares the total-station calibration requirement types as shared static instances. Each is
 * tied through its generic argument to the requirement interface, vertical angle or slope
 * distance, that a caller reads the allowed range from.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Defines some calibration requirement types for the total stations.
    /// </summary>
    public class CalibrationRequirementTypeTotalstation : CalibrationRequirementType
    {
        private readonly string m_Name;

        public static readonly CalibrationRequirementType<ICalibrationRequirementVerticalAngle> VerticalAngle = new
            CalibrationRequirementType<ICalibrationRequirementVerticalAngle>("Vertical Angle");
        public static readonly CalibrationRequirementType<ICalibrationRequirementSlopeDistance> SlopeDistance = new
            CalibrationRequirementType<ICalibrationRequirementSlopeDistance>("Slope distance");

        public CalibrationRequirementTypeTotalstation(string name)
            : base(nameof(name))
        {
            m_Name = name;
        }

        /// <summary>
        /// Returns the name given to the constructor and kept in m_Name, so the text shown does not
        /// depend on what the base class stores.
        /// </summary>
        public override string ToString()
        {
            return m_Name;
        }

    }
}
