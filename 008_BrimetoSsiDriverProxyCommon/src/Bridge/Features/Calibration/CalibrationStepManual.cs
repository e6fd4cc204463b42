/*
 * Exposes a manual calibration step, adding the manual action the user has to perform, read from
 * the proxy's manual form of the step and translated through ManualActionMap.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    public class CalibrationStepManual : CalibrationStep, ICalibrationStepManual
    {
        public CalibrationStepManual(ProxySensor proxySensor, ICalibrationStepProxy proxyObject) : base(proxySensor, proxyObject)
        {
        }

        /// <summary>
        /// Read fresh from the proxy on each access; a proxy action that is not in ManualActionMap
        /// is left to MapValueToKey to handle.
        /// </summary>
        public ManualAction ManualAction => ManualActionMap.Map.MapValueToKey(ICalibrationStepProxy.getCalibrationStepManual(ProxyObject).getManualAction());

        private class ManualActionMap : MappingTable<ManualActionMap, ManualAction, ManualActionProxy>
        {
            protected override void Fill()
            {
                Add(ManualAction.AimToTarget, ManualActionProxy.MA_AimToTarget);
                Add(ManualAction.None, ManualActionProxy.MA_None);
                Add(ManualAction.Rotate3D, ManualActionProxy.MA_Rotate3D);
                Add(ManualAction.MeasureLoop, ManualActionProxy.MA_MeasureLoop);
            }
        }
    }
}
