using System;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Angular scan resolution properties
    /// </summary>
    public class ResolutionAngular : IResolutionAngular
    {
        #region member variables
        /// <summary>
        /// minimal resolution
        /// </summary>
        protected SphericalAngles _resolutionMin;
        /// <summary>
        /// maximal resolution
        /// </summary>
        protected SphericalAngles _resolutionMax;
        /// <summary>
        /// desired resolution
        /// </summary>
        protected SphericalAngles _resolution;

        #endregion member variables
        #region constructor
        
        /// <summary>
        /// init class
        /// </summary>
        /// <param name="resolutionMin">minimal resolution</param>
        /// <param name="resolutionMax">maximal resolution</param>
        public ResolutionAngular(SphericalAngles resolutionMin, SphericalAngles resolutionMax)
        {
            // The limits must be stored before IntervalInRadian is set, because its setter checks
            // the value against ResolutionMin and ResolutionMax.
            _resolutionMin = resolutionMin;
            _resolutionMax = resolutionMax;
            // The desired resolution starts at the maximal limit, which always passes the range
            // check.
            IntervalInRadian = resolutionMax;
        }

        /// <summary>
        /// init class
        /// </summary>
        public ResolutionAngular()
        {
            
        }
        #endregion constructor
        #region properties
        /// <summary>
        /// resolution type of the implemented interface
        /// </summary>
        public virtual ResolutionType ResolutionType
        {
            get { return ResolutionType.Angular; }
        }

        /// <summary>
        /// desired scan resolution in radian
        /// </summary>
        public virtual SphericalAngles IntervalInRadian
        {
            get
            {
                return _resolution;
            }
            set
            {
                // Limits are compared through SphericalAngles.CompareTo, so what counts as lower
                // or greater depends on that ordering rather than on each angle separately.
                if (value.CompareTo(ResolutionMin) < 0)
                    throw new ArgumentOutOfRangeException("value", "Angular resolution lower than minimal value.");

                if (value.CompareTo(ResolutionMax) > 0)
                    throw new ArgumentOutOfRangeException("value", "Angular resolution greater than maximal value.");
                _resolution = value;
            }
        }

        /// <summary>
        /// minimal angular resolution
        /// </summary>
        public virtual SphericalAngles ResolutionMin { get { return _resolutionMin; } }

        /// <summary>
        /// maximal angular resolution
        /// </summary>
        public virtual SphericalAngles ResolutionMax { get { return _resolutionMax; } }
        /// <summary>
        /// check if given resolution is equal to this value
        /// </summary>
        /// <param name="other">resolution object</param>
        /// <returns>true if resolutions are equal</returns>
        public bool Equals(IScanResolution other)
        {
            // Equality is checked only on the desired interval, not on the limits; both angles
            // must differ by less than double.Epsilon, so in practice this is an exact match.
            if (other == null) return false;
            
            // Any IResolutionAngular may match, including a preset, since the resolution type is
            // not compared here.
            if (!(other is IResolutionAngular)) return false;
            var res = IntervalInRadian;
            if (Math.Abs(res.HorizontalAngle - ((IResolutionAngular)other).IntervalInRadian.HorizontalAngle) < double.Epsilon && Math.Abs(res.VerticalAngle - ((IResolutionAngular)other).IntervalInRadian.VerticalAngle) < double.Epsilon)
                return true;
            return false;          
        }
        #endregion properties
        
    }
}
