using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Encapsulates the auto focus offsets from the output of an auto focus calibration.
    /// </summary>
    public class CalibrationResultAutoFocusOffset : ICalibrationResultAutoFocusOffset
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationResultAutoFocusOffset"/> class.
        /// The offsets are in meters.
        /// </summary>
        /// <param name="offsetFace1">The face1 focus offset in meters.</param>
        /// <param name="offsetFace2">The face2 focus offset in meters.</param>
        public CalibrationResultAutoFocusOffset(double offsetFace1, double offsetFace2)
        {
            // There is one offset for each telescope face, in meters. The two values are
            // independent and stored unchanged.
            OffsetFace1 = offsetFace1;
            OffsetFace2 = offsetFace2;
        }

        /// <summary>
        /// Gets the Face1 focus adjustment resulting from this calibration.
        /// </summary>
        public double OffsetFace1 { get; private set; }

        /// <summary>
        /// Gets the Face2 focus adjustment resulting from this calibration.
        /// </summary>
        public double OffsetFace2 { get; private set; }

        /// <summary>
        /// Gets the calibration result type.
        /// </summary>
        public CalibrationResultType CalibrationResultType
        {
            // The fixed result type lets consumers identify this result without a type test.
            get { return CalibrationResultTypeTotalStation.AutoFocusOffset; } 
        }
    }
}
