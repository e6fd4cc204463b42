using System;
using System.Collections.Generic;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provided measurement services.
    /// </summary>
    public interface ISsiMeasurement : ISsiInterface
    {
        /// <summary>
        /// Is triggered when the measurement state changes.
        /// </summary>
        event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;

        /// <summary>
        /// Gets the current measurement state.
        /// </summary>
        MeasurementState MeasurementState { get; }

        /// <summary>
        /// List supported measurement types.
        /// </summary>
        IEnumerable<MeasurementType> ListSupportedMeasurementTypes();

        /// <summary>
        /// Whether the specified measurement type is supported.
        /// </summary>
        /// <param name="measurementType">An instance of <see cref="MeasurementType"/>.</param>
        bool IsSupported(MeasurementType measurementType);

        /// <summary>
        /// List supported measurement parameter types.
        /// </summary>
        /// <param name="measurementType">An instance of <see cref="MeasurementType"/>.</param>
        IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType);

        /// <summary>
        /// Whether the specified measurement type is supported.
        /// </summary>
        /// <param name="measurementType">An instance of <see cref="MeasurementType"/>.</param>
        /// <param name="measurementParameterType">An instance of <see cref="MeasurementParameterType"/>.</param>
        bool IsSupported(MeasurementType measurementType, MeasurementParameterType measurementParameterType);

        /// <summary>
        /// Creates and returns a measurement parameter.
        /// </summary>
        /// <param name="measurementParameterType">An instance of <see cref="MeasurementParameterType"/>.</param>
        IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);

        /// <summary>
        /// Measures the current measurement setting and returns observations.
        /// </summary>
        /// <param name="measurementSettings">An instance of <see cref="MeasurementSettings"/>.</param>
        /// <returns>An observation container.</returns>
        IObservationContainer Measure(MeasurementSettings measurementSettings);

        /// <summary>
        /// Begins an asynchronous call of the current measurement setting and returns observations.
        /// </summary>
        /// <param name="measurementSettings">An instance of <see cref="MeasurementSettings"/>.</param>
        System.IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, System.AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous call of the current measurement setting and returns observations.
        /// </summary>
        /// <param name="measurementSettings">An instance of <see cref="MeasurementSettings"/>.</param>
        System.IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, System.AsyncCallback callback);

        /// <summary>
        /// Ends an asynchronous call of the current measurement setting and returns observations.
        /// </summary>
        /// <param name="asyncResult"></param>
        IObservationContainer EndMeasure(System.IAsyncResult asyncResult);

        /// <summary>
        /// Cancels the last measurement.
        /// </summary>
        void CancelMeasure();

        /// <summary>
        /// Begins an asynchronous call to cancel the last measurement.
        /// </summary>
        System.IAsyncResult BeginCancelMeasure(System.AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous call to cancel the last measurement.
        /// </summary>
        System.IAsyncResult BeginCancelMeasure(System.AsyncCallback callback);

        /// <summary>
        /// Ends an asynchronous call to cancel the last measurement.
        /// </summary>
        /// <param name="asyncResult"></param>
        void EndCancelMeasure(System.IAsyncResult asyncResult);
    }
}
