/*
 * Manual exposure length in milliseconds, bounded by a minimum and maximum that are fixed at
 * construction. Assigning Milliseconds outside that inclusive range throws
 * ArgumentOutOfRangeException and keeps the old value.
 */
using System;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
    public class ExposureManual : IExposureManual
    {
        public ExposureType ExposureType
        {
            get
            {
                return ExposureType.Manual;
            }
        }

        public ExposureManual(double defaultMilliSeconds, double minExposureMilliseconds, double maxExposureMilliseconds)
        {
            MinExposureMilliseconds = minExposureMilliseconds;
            MaxExposureMilliseconds = maxExposureMilliseconds;
            // The default goes straight into the field, so it is not checked against the bounds
            // the way the setter checks values.
            m_milliSeconds = defaultMilliSeconds;
        }

        public double MinExposureMilliseconds { get; private set; }
        public double MaxExposureMilliseconds { get; private set; }

        private double m_milliSeconds;
        public double Milliseconds
        {
            get
            {
                return m_milliSeconds;
            }
            set
            {
                // The bounds are inclusive. With min 1 and max 100, both 1 and 100 are accepted,
                // while 0.5 and 100.5 throw.
                if (value < MinExposureMilliseconds)
                {
                    throw new ArgumentOutOfRangeException("value", "Milliseconds must not be smaller than min exposure milliseconds.");
                }
                if (value > MaxExposureMilliseconds)
                {
                    throw new ArgumentOutOfRangeException("value", "Milliseconds must not be bigger than max exposure milli seconds.");
                }
                m_milliSeconds = value;
            }
        }
    }
}
