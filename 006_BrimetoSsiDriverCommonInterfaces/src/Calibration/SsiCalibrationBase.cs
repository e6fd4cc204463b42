using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Interface that allows user to interact on what calibration types
    /// are currently supported
    /// </summary>
    public abstract class SsiCalibrationBase : ISsiCalibration
    {
        /// <summary>
        /// Initalizes the object
        /// </summary>
        protected SsiCalibrationBase()
        {
        }

        /// <summary>
        /// The current calibration type selected
        /// </summary>
        private CalibrationType _calibrationType = CalibrationType.None;

        /// <summary>
        /// Event that is raised any type the <see cref="ActiveCalibrationType"/> changes value
        /// </summary>
        public virtual event EventHandler<CalibrationTypeEventArgs> ActiveCalibrationTypeChanged;

        /// <summary>
        /// Every lookup below enumerates this again on each call, so it must not return null. An
        /// empty sequence means no calibration is supported.
        /// </summary>
        protected abstract IEnumerable<CalibrationContainer> Calibrations { get; }

        /// <summary>
        /// The current active calibration type
        /// </summary>
        /// <remarks>If there is no unique calibration then return the CalibrationType.None</remarks>
        public virtual CalibrationType ActiveCalibrationType
        {
            get { return _calibrationType; }
            set
            {
                // Assigning the current value again is ignored and raises no event. The field
                // starts as CalibrationType.None.
                if (value != _calibrationType)
                {
                    _calibrationType = value;
                    // The field is updated before the event is raised, so handlers that read
                    // ActiveCalibrationType see the new value.
                    OnActiveCalibrationTypeChanged(_calibrationType);
                }
            }
        }

        /// <summary>
        /// Check to see if the driver supports the given calibration
        /// </summary>
        /// <param name="calibrationType">The calibration it make sure its supported</param>
        /// <returns>returns true if the calibration is supported and false if its not</returns>
        public virtual bool HasCalibration(CalibrationType calibrationType)
        {
            // An empty Calibrations sequence returns false.
            return Calibrations.Any(itm => itm.Type == calibrationType);
        }

        /// <summary>
        /// Gets the calibration of the supplied type.
        /// </summary>
        /// <remarks>
        /// This method might return null, so you always need to check it
        /// when using the method.
        /// </remarks>
        /// <returns>A calibration container of the specified type if exists otherwise null.</returns>
        public virtual CalibrationContainer GetCalibration(CalibrationType calibrationType)
        {
            // If several containers share a type, the first one enumerated is returned.
            return Calibrations.FirstOrDefault(itm => itm.Type == calibrationType);
        }

        /// <summary>
        /// Lists all the calibration types supported by the driver
        /// </summary>
        /// <returns>Collection representing the calibrations the driver supports</returns>
        public virtual IEnumerable<CalibrationType> ListSupportedCalibrationsTypes()
        {
            // The result is lazy and reflects Calibrations when it is enumerated. Duplicate types
            // are repeated.
            return Calibrations.Select(itm => itm.Type);
        }

        /// <summary>
        /// Gets the calibration of the generic type.
        /// </summary>
        /// <param name="calibrationType">Calibration type.</param>
        /// <exception cref="InvalidCastException">
        /// The container for the calibration doesn't match the type.
        /// </exception>
        public virtual TCalibrationContainer GetCalibration<TCalibrationContainer>(CalibrationType<TCalibrationContainer> calibrationType)
            where TCalibrationContainer : CalibrationContainer
        {
            // When nothing matches, FirstOrDefault gives null and the cast passes null through.
            // InvalidCastException happens only when a matching container is of another class.
            return (TCalibrationContainer)Calibrations.FirstOrDefault(itm => itm.Type == calibrationType);
        }

        /// <summary>
        /// The type of interface implemented
        /// </summary>
        public InterfaceType InterfaceType
        {
            // This is fixed by the base class, so derived drivers always report Calibration.
            get { return InterfaceType.Calibration; }
        }

        /// <summary>
        /// Raises the <see cref="ActiveCalibrationTypeChanged"/> event to notify the subscribers the
        /// active calibration type has changed.
        /// </summary>
        protected virtual void OnActiveCalibrationTypeChanged(CalibrationType activeType)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave a null delegate.
            EventHandler<CalibrationTypeEventArgs> handler = ActiveCalibrationTypeChanged;
            if (handler == null) return;
            handler(this, new CalibrationTypeEventArgs(activeType));
        }
    }
}
