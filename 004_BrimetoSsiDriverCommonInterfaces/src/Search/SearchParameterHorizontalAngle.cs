/*
 * Holds one horizontal-angle search parameter whose value is kept inside bounds fixed at
 * construction. It starts at the minimum, and the setter rejects anything outside the inclusive
 * range.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    public class SearchParameterHorizontalAngle : ISearchParameterHorizontalAngle
    {
        private double _horizontalAngle;

        public SearchParameterHorizontalAngle(double horizontalAngleMinimum, double horizontalAngleMaximum)
        {
            HorizontalAngleMinimum = horizontalAngleMinimum;
            HorizontalAngleMaximum = horizontalAngleMaximum;
            // Written to the field, not the property, so the start value is the minimum without
            // passing the range check.
            _horizontalAngle = HorizontalAngleMinimum;
        }

        public SearchParameterType Type
        {
            get { return SearchParameterType.HorizontalAngle; }
        }

        public virtual double HorizontalAngle
        {
            get { return _horizontalAngle; }

            set
            {
                // Bounds are inclusive: with minimum -1.5 and maximum 1.5, setting 1.5 is stored,
                // while 1.6 throws here and the old value stays.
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

        public double HorizontalAngleMinimum { get; private set; }

        public double HorizontalAngleMaximum { get; private set; }
    }
}
