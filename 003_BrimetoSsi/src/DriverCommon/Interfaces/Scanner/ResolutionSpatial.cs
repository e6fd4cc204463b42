using System;
using Brimeto.Ssi.Interfaces.Scanner;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Linear scan resolution properties
    /// </summary>
    public class ResolutionSpatial : IResolutionSpatial
    {
        #region private fields
        /// <summary>
        /// minimal resolution
        /// </summary>
        private readonly double _resolutionMin;
        /// <summary>
        /// maximal resolution
        /// </summary>
        private readonly double _resolutionMax;
        /// <summary>
        /// desired resolution
        /// </summary>
        private double _resolution;
        #endregion private fields
        #region constructor
        /// <summary>
        /// creates a class instance
        /// </summary>
        /// <param name="resolutionMin">minimal resolution</param>
        /// <param name="resolutionMax">maximal resolution</param>
        protected ResolutionSpatial(double resolutionMin, double resolutionMax)
        {
            // The desired resolution is not set here and stays 0 until IntervalInMeter is
            // assigned, even when 0 lies outside the limits.
            this._resolutionMin = resolutionMin;
            this._resolutionMax = resolutionMax;
        }
        /// <summary>
        /// simple hidden constructor
        /// </summary>
        protected ResolutionSpatial()
        {
            
        }
        #endregion constructor
        #region IImagingScannerResolution realization
        /// <summary>
        /// resolution type of the implemented interface
        /// </summary>
        public ResolutionType ResolutionType
        {
            get { return ResolutionType.Spatial; }
        }

        /// <summary>
        /// distance between points in meters
        /// </summary>
        public virtual double IntervalInMeter
        {
            get 
            {
                return _resolution; 
            }
            set
            {
                // The range is inclusive at both ends; assigning exactly ResolutionMin or
                // ResolutionMax is accepted.
                if (value < this.ResolutionMin)
                    throw new ArgumentOutOfRangeException("value", "Lower than minimal value.");
                if (value > this.ResolutionMax)
                    throw new ArgumentOutOfRangeException("value", "Greater than maximal value.");
                _resolution = value;
            }
        }

        /// <summary>
        /// minimal spatial resolution
        /// </summary>
        public virtual double ResolutionMin { get { return _resolutionMin; } }

        /// <summary>
        /// maximal spatial resolution
        /// </summary>
        public virtual double ResolutionMax { get { return _resolutionMax; } }
        #endregion IImagingScannerResolution realization
        /// <summary>
        /// check if given resolution is equal to this value
        /// </summary>
        /// <param name="other">resolution object</param>
        /// <returns>true if resolutions are equal</returns>
        public bool Equals(IScanResolution other)
        {
            if (other == null) return false;

            if (!(other is IResolutionSpatial)) return false;

            // Only the desired interval is compared; a difference below double.Epsilon means the
            // values must be identical, so 0.1 and 0.1000001 are not equal.
            if ( Math.Abs(IntervalInMeter - ((IResolutionSpatial)other).IntervalInMeter) < double.Epsilon)
                return true;
            return false;          
        }
    }
}
