/*
 * Exposes a scanner resolution proxy as a speed resolution, defined by a frequency and a vertical
 * speed, each with a minimum and a maximum. Every getter and setter goes straight to the proxy's
 * speed view, which is fetched from ProxyObject on each access. The base class's own storage is
 * neither read nor written here.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;

namespace App.Scanning
{
    internal class SpeedResolution : ResolutionSpeed, IProxyObjectHolder<IScanResolutionProxy>
    {
        private readonly IScanResolutionProxy scanResolutionProxy;
        public SpeedResolution(IScanResolutionProxy scanResolutionProxy)
        {
            this.scanResolutionProxy = scanResolutionProxy;
        }

        public IScanResolutionProxy ProxyObject
        {
            get { return scanResolutionProxy; }
        }

        public void UpdateFromProxy()
        {
            
        }

        public override double Frequency
        {
            get { return speed.getFrequency(); }
            // The value passes to the proxy unchanged, and no check against FrequencyMin or
            // FrequencyMax is made here. The same holds for VerticalSpeed.
            set { speed.setFrequency(value); }
        }

        public override double FrequencyMax
        {
            get { return speed.getFrequencyMax(); }
        }

        public override double FrequencyMin
        {
            get { return speed.getFrequencyMin(); }
        }

        public override double VerticalSpeed
        {
            get { return speed.getVerticalSpeed(); }
            set { speed.setVerticalSpeed(value); }
        }

        public override double VerticalSpeedMax
        {
            get { return speed.getVerticalSpeedMax(); }
        }

        public override double VerticalSpeedMin
        {
            get { return speed.getVerticalSpeedMin(); }
        }

           /// <summary>
           /// Looked up through the static accessor on each use instead of being cached.
           /// </summary>
           private IResolutionSpeedProxy speed {get{return IScanResolutionProxy.getResolutionSpeed(ProxyObject);}}
    }
}
