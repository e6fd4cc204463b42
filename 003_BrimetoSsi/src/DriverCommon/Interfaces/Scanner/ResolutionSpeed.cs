using System;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Speed-based scan resolution properties
    /// </summary>
    public class ResolutionSpeed : IResolutionSpeed
    {
        #region private fields

        /// <summary>
        /// minimal frequency
        /// </summary>
        private readonly double _frequencyMin;

        /// <summary>
        /// maximal frequency
        /// </summary>
        private readonly double _frequencyMax = 100;

        /// <summary>
        /// desired frequency
        /// </summary>
        private double _frequency = 1.0;

        /// <summary>
        /// minimal vertical speed
        /// </summary>
        private readonly double _verticalSpeedMin;

        /// <summary>
        /// maximal vertical speed
        /// </summary>
        private readonly double _verticalSpeedMax = 100;

        /// <summary>
        /// desired vertical speed
        /// </summary>
        private double _verticalSpeed = 0.1;
        #endregion private fields
        #region constructor
        /// <summary>
        /// creates a class instance
        /// </summary>
        /// <param name="frequencyMin">minimal speed</param>
        /// <param name="frequencyMax">maximal speed</param>
        /// <param name="vspeedMin">minimal vertical speed</param>
        /// <param name="vspeedMax">maximal vertical speed</param>
        protected ResolutionSpeed(double frequencyMin, double frequencyMax, double vspeedMin, double vspeedMax)
        {
            // The parameters replace the field initializers: without this constructor the limits
            // are 0..100 for both frequency and vertical speed.
            _frequencyMin = frequencyMin;
            _verticalSpeedMin = vspeedMin;
            _frequencyMax = frequencyMax;
            _verticalSpeedMax = vspeedMax;
        }
        /// <summary>
        /// simple hidden constructor
        /// </summary>
        protected ResolutionSpeed()
        {

        }
        #endregion constructor
        #region ISpeedScanResolution realization
        /// <summary>
        /// resolution type of the implemented interface
        /// </summary>
        public ResolutionType ResolutionType
        {
            get { return ResolutionType.Speed; }
        }

        /// <summary>
        /// scanning rate [Hz = 1/sec]
        /// </summary>
        public virtual double Frequency
        {
            // The starting values of 1.0 Hz and 0.1 m/s are not checked against the limits passed
            // to the constructor, so they can lie outside that range until assigned.
            get
            {
                return _frequency;
            }
            set
            {
                // Both bounds are inclusive; a frequency equal to FrequencyMin or FrequencyMax is
                // accepted.
                if (value < this.FrequencyMin)
                    throw new ArgumentOutOfRangeException("value", "Lower than minimal value.");
                if (value > this.FrequencyMax)
                    throw new ArgumentOutOfRangeException("value", "Greater than maximal value.");
                _frequency = value;
            }
        }

        /// <summary>
        /// minimal scanning rate [Hz = 1/sec]
        /// </summary>
        public virtual double FrequencyMin { get { return _frequencyMin; } }
        /// <summary>
        /// maximal scanning rate [Hz = 1/sec]
        /// </summary>
        public virtual double FrequencyMax { get { return _frequencyMax; } }
        /// <summary>
        /// desired vertical scanning speed in meters/second
        /// </summary>
        public virtual double VerticalSpeed
        {
            get
            {
                return _verticalSpeed;
            }
            set
            {
                // Vertical speed has its own limits, independent of the frequency range; for
                // example 50 is valid with the default 0..100 limits.
                if (value < this.VerticalSpeedMin)
                    throw new ArgumentOutOfRangeException("value", "Lower than minimal value.");
                if (value > this.VerticalSpeedMax)
                    throw new ArgumentOutOfRangeException("value", "Greater than maximal value.");
                _verticalSpeed = value;
            }
        }

        /// <summary>
        /// minimal vertical scanning speed in meters/second
        /// </summary>
        public virtual double VerticalSpeedMin { get { return _verticalSpeedMin; } }

        /// <summary>
        /// maximal vertical scanning speed in meters/second
        /// </summary>
        public virtual double VerticalSpeedMax { get { return _verticalSpeedMax; } }
        #endregion ISpeedScanResolution realization

        /// <summary>
        /// check if given resolution is equal to this value
        /// </summary>
        /// <param name="other">resolution object</param>
        /// <returns>true if resolutions are equal</returns>
        public bool Equals(IScanResolution other)
        {
            if (other == null) return false;

            if (!(other is IResolutionSpeed)) return false;

            // Two speed resolutions are equal only when both frequency and vertical speed match to
            // within double.Epsilon, which in practice means identical values; the limits are not
            // compared.
            if (Math.Abs(this.Frequency - ((IResolutionSpeed)other).Frequency) < double.Epsilon )
                if (Math.Abs(this.VerticalSpeed - ((IResolutionSpeed)other).VerticalSpeed) < double.Epsilon)
                    return true;
            return false;          
        }
    }
}
