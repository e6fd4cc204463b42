/*
 * Decides whether two doubles are approximately equal, either within an absolute tolerance or to a
 * number of significant decimal digits with an absolute fallback. Both Equals overloads first ask
 * CheckDoubles to settle any NaN or infinity input, and fall through to a numeric comparison only
 * when neither value is special. MantissaExponent splits a value into a signed decimal mantissa
 * and a power-of-ten exponent, which the significant-digit overload uses to compare numbers on a
 * common scale.
 */
using System;

namespace Brimeto.Geodetic.Math
{
    public class DoubleComparer
    {
        /// <summary>
        /// Significant digits numbered 1 to 15; Equals turns a value n into the mantissa tolerance
        /// 10^-(n-1).
        /// </summary>
        public enum SignificantDigits
        {
            _1 = 1,
            _2,
            _3,
            _4,
            _5,
            _6,
            _7,
            _8,
            _9,
            _10,
            _11,
            _12,
            _13,
            _14,
            _15
        }

        /// <summary>
        /// Tells callers whether CheckDoubles already produced the answer (decided) or both values
        /// are finite and still need a numeric comparison (undecided).
        /// </summary>
        private enum ComparisonSigns
        {
            decided = 0,
            undecided = 1
        }

        public static bool Equals(double lhs, double rhs, double prc)
        {
            // A negative tolerance is rejected before any other check, so even NaN inputs throw
            // here.
            if (prc < 0) throw new ArgumentException();

            bool compResult;
            if (CheckDoubles(lhs, rhs, true, out compResult) ==
                ComparisonSigns.decided)
            {
                return compResult;
            }
            else
            {
                return System.Math.Abs(lhs - rhs) <= prc;
            }
        }

        /// <summary>
        /// Settles comparisons involving NaN or infinity: if only one value is special the result
        /// is false, and if both are, it is resultIfBothNaN only when they are the same kind (both
        /// NaN, both negative infinity or both positive infinity); NaN against an infinity, or
        /// opposite infinities, gives false.
        /// </summary>
        static private ComparisonSigns CheckDoubles(
            double a, double b, bool resultIfBothNaN,
            out bool resultIfEitherNaNOrInfinitesimals)
        {
            bool aIsSpecial = double.IsNaN(a) ||
                double.IsNegativeInfinity(a) || double.IsPositiveInfinity(a);
            bool bIsSpecial = double.IsNaN(b) ||
                double.IsNegativeInfinity(b) || double.IsPositiveInfinity(b);
            // Both finite: the out value carries no answer and callers must compare numerically.
            if (!aIsSpecial && !bIsSpecial)
            {
                resultIfEitherNaNOrInfinitesimals = false;
                return ComparisonSigns.undecided;
            }
            if (aIsSpecial != bIsSpecial)
            {
                resultIfEitherNaNOrInfinitesimals = false;
                return ComparisonSigns.decided;
            }
            resultIfEitherNaNOrInfinitesimals = false;
            if (double.IsNaN(a) && double.IsNaN(b))
                resultIfEitherNaNOrInfinitesimals = resultIfBothNaN;
            if (double.IsNegativeInfinity(a) && double.IsNegativeInfinity(b))
                resultIfEitherNaNOrInfinitesimals = resultIfBothNaN;
            if ((double.IsPositiveInfinity(a))
                && (double.IsPositiveInfinity(b)))
                resultIfEitherNaNOrInfinitesimals = resultIfBothNaN;
            return ComparisonSigns.decided;
        }

        static public void MantissaExponent(double _val, out double mantissa, out int exponent)
        {
            double log10 = 0;
            // Zero has no logarithm, so it is reported as mantissa 0 and exponent 0.
            if (_val == 0)
            {
                mantissa = exponent = 0;
                return;
            }
            // NaN gets the sentinel exponent int.MaxValue; infinities keep exponent 0 and carry
            // their sign in the mantissa.
            if (double.IsNaN(_val))
            {
                mantissa = double.NaN;
                exponent = int.MaxValue;
                return;
            }
            if (double.IsNegativeInfinity(_val))
            {
                mantissa = double.NegativeInfinity;
                exponent = 0;
                return;
            }
            if (double.IsPositiveInfinity(_val))
            {
                mantissa = double.PositiveInfinity;
                exponent = 0;
                return;
            }
            double dVal = System.Math.Abs(_val);
            // Example: -1234.5 gives dVal 1234.5, Log10 about 3.09, exponent 3 and mantissa
            // 1.2345, negated below to -1.2345; the mantissa magnitude normally lies in [1, 10).
            exponent = (int)System.Math.Floor(System.Math.Log10(dVal));
            mantissa = dVal / System.Math.Pow(10, exponent);
            if (_val < 0)
                mantissa = -mantissa;
        }

        static public bool Equals(
            double lhs, double rhs, SignificantDigits significantDigits,
            double smallNumberPrecision)
        {
            bool dtmp;
            bool isDecided = CheckDoubles(lhs, rhs, true, out dtmp) ==
                ComparisonSigns.decided;

            if (isDecided)
                return dtmp;

            double mantL, mantR;
            int expL, expR;

            MantissaExponent(lhs, out mantL, out expL);
            MantissaExponent(rhs, out mantR, out expR);

            // Rescales the mantissa with the smaller exponent onto the larger one so both share a
            // power of ten; for 9.99 and 10.0 the exponents are 0 and 1, so mantL becomes 0.999
            // against mantR 1.0.
            if (expL < expR)
                mantL *= System.Math.Pow(10, expL - expR);
            else
                if (expR < expL)
                    mantR *= System.Math.Pow(10, expR - expL);

            // With _3, prc is 0.01, so 9.99 and 10.0, whose aligned mantissas differ by 0.001,
            // count as equal; mantissas of opposite sign differ by the sum of their magnitudes.
            double prc = System.Math.Pow(10, -((int)significantDigits - 1));
            if (System.Math.Abs(mantL - mantR) <= prc)
            {
                return true;
            }

            // Fallback when mantissas disagree: 1e-12 and -1e-12 have mantissas 1 and -1, which
            // fail above, but their absolute difference 2e-12 passes with smallNumberPrecision
            // 1e-9.
            return System.Math.Abs(lhs - rhs) <= smallNumberPrecision;
        }
    }
}
