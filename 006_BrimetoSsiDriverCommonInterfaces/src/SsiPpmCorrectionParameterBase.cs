using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    /// <summary>
    /// Implements the SSI PPM Correction Parameter interface.
    /// </summary>
    public abstract class SsiPpmCorrectionParameterBase : ISsiPpmCorrectionParameter
    {
        #region ISsiInterface Members

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>The type of the interface.</value>
        public InterfaceType InterfaceType
        {
            // The kind is fixed here and not virtual, so a derived class supplies only the two
            // correction values below.
            get { return InterfaceType.PpmCorrectionParameter; }
        }
        #endregion

        #region ISsiPpmCorrectionParameter Members

        /// <summary>
        /// Gets the carrier wave length (m).
        /// </summary>
        public abstract double CarrierWaveLength
        {
            // Only a getter is declared, so consumers read the value and cannot set it through
            // this type.
            get;
        }

        /// <summary>
        /// Gets the refractive index at S=0 (S = 273.15 degree Celsius).
        /// </summary>
        public abstract double RefractiveIndex
        {
            get;
        }
        #endregion
    }
}
