/*
 * Holds a pair of relative search angles, horizontal and vertical, each bounded by its own
 * inclusive range given at construction. Both angles start at their minimums, and each setter
 * checks only its own axis, so the two can be set in any order.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    public class SearchParameterRelativeAngles : ISearchParameterRelativeAngles
    {
        private double _horizontalAngle;
        private double _verticalAngle;

        /// <summary>
        /// Vertical bounds come before horizontal ones in the argument list, so callers must pass
        /// them in that order.
        /// </summary>
        public SearchParameterRelativeAngles(double verticalAngleMinimum, double verticalAngleMaximum, double horizontalAngleMinimum, double horizontalAngleMaximum)
        {
            VerticalAngleMinimum = verticalAngleMinimum;
            VerticalAngleMaximum = verticalAngleMaximum;
            HorizontalAngleMinimum = horizontalAngleMinimum;
            HorizontalAngleMaximum = horizontalAngleMaximum;
            // Fields are set directly, so each angle starts at its minimum without going through
            // the range checks.
            _horizontalAngle = HorizontalAngleMinimum;
            _verticalAngle = VerticalAngleMinimum;
        }

        public SearchParameterType Type
        {
            get { return SearchParameterType.RelativeAngles; }
        }

        public virtual double HorizontalAngle
        {
            get { return _horizontalAngle; }

            set
            {
                // A rejected value throws before the field is written, leaving the previous angle
                // in place.
                if (value > HorizontalAngleMaximum)
                {
                    throw new ArgumentOutOfRangeException("value", String.Format("Value ({0} rad) must not be bigger than horizontal angle maximum ({1} rad).", value, HorizontalAngleMaximum));
                }
                if (value < HorizontalAngleMinimum)
                {
                    throw new ArgumentOutOfRangeException("value", String.Format("Value ({0} rad) must not be smaller than horizontal angle minimum ({1} rad).", value, HorizontalAngleMinimum));
                }
                _horizontalAngle = value;
            }
        }

        public virtual double VerticalAngle
        {
            get { return _verticalAngle; }

            set
            {
                // This is the same inclusive check as the horizontal setter: with vertical bounds
                // 0 and 3.14, setting 3.14 is stored and 3.2 throws.
                if (value > VerticalAngleMaximum)
                {
                    throw new ArgumentOutOfRangeException("value", String.Format("Value ({0} rad) must not be bigger than vertical angle maximum ({1} rad).", value, VerticalAngleMaximum));
                }
                if (value < VerticalAngleMinimum)
                {
                    throw new ArgumentOutOfRangeException("value", String.Format("Value ({0} rad) must not be smaller than vertical angle minimum ({1} rad).", value, VerticalAngleMinimum));
                }
                _verticalAngle = value;
            }
        }

        /// <summary>
        /// Bounds have private setters, so they stay fixed after the constructor.
        /// </summary>
        public double VerticalAngleMinimum { get; private set; }

        public double VerticalAngleMaximum { get; private set; }

        public double HorizontalAngleMinimum { get; private set; }

        public double HorizontalAngleMaximum { get; private set; }
    }
}
