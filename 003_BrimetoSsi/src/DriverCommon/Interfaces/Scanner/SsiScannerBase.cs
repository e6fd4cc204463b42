using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Scanner interface base as a model for handling virtual methods
    /// </summary>
    public abstract class SsiScannerBase : ISsiScanner
    {
        private ScanState _scanningState;
        protected IScanEstimate LatestScanEstimate;
        private readonly SensorBase _sensor;

        /// <summary>
        /// Scan data event
        /// </summary>
        public virtual event EventHandler<ScanDataEventArgs> ScanData;

        /// <summary>
        /// Scan progress event
        /// </summary>
        public virtual event EventHandler<ScanProgressEventArgs> ScanProgress;
        
        /// <summary>
        /// Scan state change event
        /// </summary>
        public virtual event EventHandler<ScanStateChangeEventArgs> ScanStateChanged;

        /// <summary>
        /// Sanning state property
        /// </summary>
        public virtual ScanState ScanningState
        {
            get { return _scanningState; }
            protected set
            {
                // Setting the current value again is a no-op, so subscribers see only real
                // transitions and never a duplicate state.
                if (value == _scanningState)
                    return;

                _scanningState = value;
                // The delegate is copied to a local before the null check, so a subscriber removed
                // between the check and the call cannot cause a null invocation.
                var handler = ScanStateChanged;
                if (handler != null)
                    handler(this, new ScanStateChangeEventArgs(_scanningState));
            }
        }

        /// <summary>
        /// Scanning is complete
        /// </summary>
        protected void FireScanComplete()
        {
            // Every completion, after Stopping or a natural finish from Running, ends in Idle
            // (ScanState has no Stopped state).
            ScanningState = ScanState.Idle;
        }

        /// <summary>
        /// Scan has receieved data and should fire to the customer
        /// </summary>
        /// <param name="pointSet"></param>
        /// <param name="format"></param>
        public virtual void FireScanDataEvent(IEnumerable<I3DPoint> pointSet, PointFormatType format)
        {
            // The first data batch confirms the scan is running, so Starting becomes Running
            // before the batch is delivered. This state change is raised even when nobody listens
            // for data.
            if (ScanningState == ScanState.Starting)
                ScanningState = ScanState.Running;
            if (ScanData == null)
                return;
            // Data that arrives after the scan has gone Idle is dropped. Data that arrives while
            // Stopping or suspended is still delivered.
            if (ScanningState == ScanState.Idle)
                return;
            // fire event
            ScanData(_sensor, new ScanDataEventArgs(pointSet, format));
        }

        /// <summary>
        /// Scan status update
        /// </summary>
        /// <param name="scanEstimate"></param>
        /// <param name="percentage"></param>
        public virtual void FireScanStatusUpdateEvent(IScanEstimate scanEstimate, double percentage)
        {
            // Unlike data, a progress update also ends Resuming. This is the point where a resumed
            // scan is reported as Running again.
            if (ScanningState == ScanState.Starting || ScanningState == ScanState.Resuming)
                ScanningState = ScanState.Running;
            if (ScanProgress == null)
                return;
            if (ScanningState == ScanState.Idle)
                return;
            // The estimate is stored only when a progress subscriber exists and the state is not
            // Idle. Otherwise LatestScanEstimate keeps its earlier value.
            LatestScanEstimate = scanEstimate;
            // Like ScanData, this event is raised with the sensor as sender rather than this
            // scanner.
            ScanProgress(_sensor,
                scanEstimate != null
                    ? new ScanProgressEventArgs(scanEstimate, percentage)
                    : new ScanProgressEventArgs(percentage));
        }

        /// <summary>
        /// Start scanning
        /// </summary>
        /// <param name="scanParameter"></param>
        public abstract void StartScan(IScanParameter scanParameter);

        /// <summary>
        /// Begin scan asynchronous call
        /// </summary>
        /// <param name="scanParameter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginStartScan(IScanParameter scanParameter, AsyncCallback callback, object state)
        {
            // StartScan runs through AsyncHelper. Any result or exception is collected by passing
            // the returned IAsyncResult to EndStartScan.
            return AsyncHelper.BeginMethod<IScanParameter>(StartScan, scanParameter, callback, state);
        }

        /// <summary>
        /// Begin scan asynchronous call
        /// </summary>
        /// <param name="scanParameter"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginStartScan(IScanParameter scanParameter, AsyncCallback callback)
        {
            // This overload passes no caller state.
            return BeginStartScan(scanParameter, callback, null);
        }

        /// <summary>
        /// End scan async
        /// </summary>
        /// <param name="asyncResult"></param>
        public virtual void EndStartScan(IAsyncResult asyncResult)
        {
            // Completes the call started by BeginStartScan, using the IAsyncResult that call
            // returned.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Stop scanning
        /// </summary>
        public abstract void StopScan();

        /// <summary>
        /// Being StopScan asynchronous call
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginStopScan(AsyncCallback callback, object state)
        {
            // StopScan runs through AsyncHelper. Pair the returned IAsyncResult with EndStopScan.
            return AsyncHelper.BeginMethod(StopScan, callback, state);
        }

        /// <summary>
        /// Being StopScan asynchronous call
        /// </summary>
        /// <param name="callback"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginStopScan(AsyncCallback callback)
        {
            return BeginStopScan(callback, null);
        }

        /// <summary>
        /// End scan async
        /// </summary>
        /// <param name="asyncResult"></param>
        public virtual void EndStopScan(IAsyncResult asyncResult)
        {
            // Completes the call started by BeginStopScan.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Suspend scan
        /// </summary>
        public abstract void SuspendScan();

        /// <summary>
        /// Begin SuspendScan asynchronous call
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginSuspendScan(AsyncCallback callback, object state)
        {
            // SuspendScan runs through AsyncHelper. Pair the returned IAsyncResult with
            // EndSuspendScan.
            return AsyncHelper.BeginMethod(SuspendScan, callback, state);
        }

        /// <summary>
        /// Begin SuspendScan asynchronous call
        /// </summary>
        /// <param name="callback"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginSuspendScan(AsyncCallback callback)
        {
            return BeginSuspendScan(callback, null);
        }

        /// <summary>
        /// End SuspendScan async
        /// </summary>
        /// <param name="asyncResult"></param>
        public virtual void EndSuspendScan(IAsyncResult asyncResult)
        {
            // Completes the call started by BeginSuspendScan.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Resume scan
        /// </summary>
        public abstract void ResumeScan();

        /// <summary>
        /// Begin ResumeScan asynchronous call
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginResumeScan(AsyncCallback callback, object state)
        {
            // ResumeScan runs through AsyncHelper. Pair the returned IAsyncResult with
            // EndResumeScan.
            return AsyncHelper.BeginMethod(ResumeScan, callback, state);
        }

        /// <summary>
        /// Begin ResumeScan asynchronous call
        /// </summary>
        /// <param name="callback"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginResumeScan(AsyncCallback callback)
        {
            return BeginResumeScan(callback, null);
        }

        /// <summary>
        /// End scan async
        /// </summary>
        /// <param name="asyncResult"></param>
        public virtual void EndResumeScan(IAsyncResult asyncResult)
        {
            // Completes the call started by BeginResumeScan.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Create instance of scan parameter appropriate for instrument
        /// </summary>
        /// <returns></returns>
        public abstract IScanParameter CreateScanParameter();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sensor"></param>
        protected SsiScannerBase(SensorBase sensor)
        {
            // The sensor is the sender for every ScanData and ScanProgress event raised by this
            // base class.
            _sensor = sensor;
        }

        /// <summary>
        /// SSI interface type
        /// </summary>
        public InterfaceType InterfaceType { get { return InterfaceTypeScanner.Scanner; } }
    }
}
