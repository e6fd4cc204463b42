/*
 * Exposes an automatic calibration step. Besides the base step behaviour, it reads the automatic
 * action from the proxy's automatic form of the step and translates the proxy enum through
 * AutomaticActionMap.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    public class CalibrationStepAutomatic : CalibrationStep, ICalibrationStepAutomatic
    {
        public CalibrationStepAutomatic(ProxySensor proxySensor, ICalibrationStepProxy proxyObject) : base(proxySensor, proxyObject)
        {
        }

        /// <summary>
        /// Evaluated on every access; the proxy step is converted to its automatic form through the
        /// static getCalibrationStepAutomatic helper, not a C# cast.
        /// </summary>
        public AutomaticAction AutomaticAction => AutomaticActionMap.Map.MapValueToKey(ICalibrationStepProxy.getCalibrationStepAutomatic(ProxyObject).getAutomaticAction());

        public class AutomaticActionMap : MappingTable<AutomaticActionMap, AutomaticAction, AutomaticActionProxy>
        {
            protected override void Fill()
            {
                Add(AutomaticAction.AimToTarget, AutomaticActionProxy.AA_AimToTarget);
                Add(AutomaticAction.CalibrateTilt, AutomaticActionProxy.AA_CalibrateTilt);
                Add(AutomaticAction.Measure, AutomaticActionProxy.AA_Measure);
                Add(AutomaticAction.None, AutomaticActionProxy.AA_None);
                Add(AutomaticAction.Initiate, AutomaticActionProxy.AA_Initiate);
            }
        }
    }
}
