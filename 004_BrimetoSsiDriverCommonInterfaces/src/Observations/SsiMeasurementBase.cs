using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides a base for the measurement interface.
    /// </summary>
    public abstract class SsiMeasurementBase : ISsiMeasurement
    {
        private MeasurementState _measurementState = MeasurementState.NotMeasuring;

        /// <summary>
        /// Lists the supported measurement types.
        /// </summary>
        /// <returns></returns>
        public abstract IEnumerable<MeasurementType> ListSupportedMeasurementTypes();

        /// <summary>
        /// Lists the supported measurement parameter types.
        /// </summary>
        /// <param name="measurementType">Type of the measurement.</param>
        /// <returns></returns>
        public abstract IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType);

        /// <summary>
        /// Creates the measurement parameter.
        /// </summary>
        /// <param name="measurementParameterType">Type of the measurement parameter.</param>
        /// <returns></returns>
        public abstract IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);
        /// <summary>
        /// Measures with the specified measurement settings.
        /// </summary>
        /// <param name="measurementSettings">Measurement settings.</param>
        /// <returns></returns>
        public abstract IObservationContainer Measure(MeasurementSettings measurementSettings);

        /// <summary>
        /// Cancels the measuring.
        /// </summary>
        public abstract void CancelMeasure();

        /// <summary>
        /// Occurs when [measurement state changed].
        /// </summary>
        public virtual event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;

        /// <summary>
        /// Gets the state of the measurement.
        /// </summary>
        public MeasurementState MeasurementState
        {
            get
            {
                return _measurementState;
            }
            // Every assignment raises MeasurementStateChanged, even when the new value equals the
            // old one. Subscribers run synchronously on the thread that sets the state, and that
            // happens after the field is updated, so they read the new state.
            protected set
            {
                _measurementState = value;
                OnMeasurementStateChanged(this, new MeasurementStateChangedEventArgs(value));
            }
        }

        private void OnMeasurementStateChanged(object sender, MeasurementStateChangedEventArgs e)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a NullReferenceException.
            EventHandler<MeasurementStateChangedEventArgs> measurementStateChangedEventHandler = MeasurementStateChanged;

            if(measurementStateChangedEventHandler != null)
            {
                measurementStateChangedEventHandler(sender, e);
            }
        }
        /// <summary>
        /// Begins measuring.
        /// </summary>
        /// <param name="measurementSettings">The measurement settings.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns></returns>
        public virtual IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, AsyncCallback callback, object state)
        {
            // Runs the abstract Measure through AsyncHelper. The result is to be collected with
            // EndMeasure using the returned IAsyncResult.
            return AsyncHelper.BeginMethod(Measure, measurementSettings, callback, state);
        }

        /// <summary>
        /// Begins measuring.
        /// </summary>
        /// <param name="measurementSettings">The measurement settings.</param>
        /// <param name="callback">The callback.</param>
        /// <returns></returns>
        public virtual IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, AsyncCallback callback)
        {
            // Same as the three-argument overload with no user state.
            return BeginMeasure(measurementSettings, callback, null);
        }

        /// <summary>
        /// Ends the measuring.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        /// <returns></returns>
        public virtual IObservationContainer EndMeasure(IAsyncResult asyncResult)
        {
            // Pairs with BeginMeasure and returns the IObservationContainer produced by Measure.
            return AsyncHelper.EndMethod<IObservationContainer>(asyncResult);
        }

        /// <summary>
        /// Begins canceling the measuring.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns></returns>
        public virtual IAsyncResult BeginCancelMeasure(AsyncCallback callback, object state)
        {
            // Runs the abstract CancelMeasure through AsyncHelper. Finish it with
            // EndCancelMeasure.
            return AsyncHelper.BeginMethod(CancelMeasure, callback, state);
        }

        /// <summary>
        /// Begins canceling the measuring.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <returns></returns>
        public virtual IAsyncResult BeginCancelMeasure(AsyncCallback callback)
        {
            // Same as the two-argument overload with no user state.
            return BeginCancelMeasure(callback, null);
        }

        /// <summary>
        /// Ends canceling the measuring.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        public virtual void EndCancelMeasure(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Determines whether the specified measurement type is supported.
        /// </summary>
        /// <param name="measurementType">Type of the measurement.</param>
        /// <returns>
        ///   <c>true</c> if the specified measurement type is supported; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsSupported(MeasurementType measurementType)
        {
            // Enumerates ListSupportedMeasurementTypes again on each call, so the answer follows
            // whatever the derived class currently yields.
            return ListSupportedMeasurementTypes().Contains(measurementType);
        }

        /// <summary>
        /// Determines whether the measurement parameter is supported.
        /// </summary>
        /// <param name="measurementType">Type of the measurement.</param>
        /// <param name="measurementParameterType">Type of the measurement parameter.</param>
        /// <returns>
        ///   <c>true</c> if the measurement parameter is supported; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsSupported(MeasurementType measurementType, MeasurementParameterType measurementParameterType)
        {
            // The supported parameters depend on the measurement type, so a parameter type can be
            // supported for one measurement type and not for another.
            return ListSupportedMeasurementParameterTypes(measurementType).Contains(measurementParameterType);
        }

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>
        /// The type of the interface.
        /// </value>
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.Measurement;
    }
}
