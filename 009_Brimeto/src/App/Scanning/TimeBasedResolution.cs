/*
 * Exposes a scanner resolution proxy as a time-based resolution, converting between TimeSpan and
 * the proxy's integer millisecond values. The limits and the current time limit are read live from
 * the proxy. UpdateFromProxy copies the proxy's limit into the base class.
 */
using System;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;

namespace App.Scanning
{
    internal class TimeBasedResolution : ResolutionTimeBased, IProxyObjectHolder<IScanResolutionProxy>
    {
        private readonly IScanResolutionProxy scanResolutionProxy;
        protected internal TimeBasedResolution(IScanResolutionProxy scanResolutionProxy)
        {
            this.scanResolutionProxy = scanResolutionProxy;
        }

        public override TimeSpan TimeLimit
        {
            get
            {
                return TimeSpan.FromMilliseconds(timeBased.getTimeLimit());
            }
            set
            {
                // Casting TotalMilliseconds to int drops the fraction, so 2.5 s becomes 2500 and
                // 1.9 ms becomes 1.
                timeBased.setTimeLimit((int)value.TotalMilliseconds);
            }
        }

        public override TimeSpan TimeLimitMax
        {
            get { return TimeSpan.FromMilliseconds(timeBased.getTimeLimitMax()); }
        }

        public override TimeSpan TimeLimitMin
        {
            get { return TimeSpan.FromMilliseconds(timeBased.getTimeLimitMin()); }
        }

        public IScanResolutionProxy ProxyObject
        {
            get { return scanResolutionProxy; }
        }

        public void UpdateFromProxy()
        {
            // Assigning through base uses the inherited setter, so the override above does not
            // send the value back to the proxy.
            base.TimeLimit = TimeSpan.FromMilliseconds(timeBased.getTimeLimit());
        }

        private IResolutionTimeBasedProxy timeBased { get { return IScanResolutionProxy.getResolutionTimeBased(ProxyObject); } }
    }
}
