using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Lists the sensor's calibrations and selects the active one.
    /// </summary>
    public interface ISsiCalibration : ISsiInterface
    {
        event EventHandler<CalibrationTypeEventArgs> ActiveCalibrationTypeChanged;

        CalibrationType ActiveCalibrationType { get; set; }

        bool HasCalibration(CalibrationType calibrationType);

        CalibrationContainer GetCalibration(CalibrationType calibrationType);

        TCalibrationContainer GetCalibration<TCalibrationContainer>(CalibrationType<TCalibrationContainer> calibrationType)
            where TCalibrationContainer : CalibrationContainer;

        IEnumerable<CalibrationType> ListSupportedCalibrationsTypes();
    }
}
