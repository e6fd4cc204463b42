using System.Collections.Generic;
using System;
using Ssi = Brimeto.Ssi;
using SsiDwi = Brimeto.Ssi.DriverCommon.Interfaces;
using SsiIwv = Brimeto.Ssi.Interfaces.Vision;
using SsiWvw = Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using SsiDb = Brimeto.Ssi.DriverProxy.Common.Bridge;
using SsiDi = Brimeto.Ssi.Interfaces;
using Ssd = Brimeto.Ssi.DriverCommon;
using Ssw = Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace CaptureParameters
{
  /// <summary>
  /// Wrapper around CameraFeaturePanoramaProxy that proxies APM calls for camera panorama features.
  /// </summary>
  class CameraFeaturePanorama : CameraFeature, SsiIwv.Camera.ICameraFeaturePanorama
  {
    SsiWvw.ICameraFeaturePanoramaProxy m_proxyObject;
    /// <summary>
    /// Each bridge pairs managed handlers with a driver listener via the add and remove methods
    /// passed to its constructor; parent is handed to each bridge.
    /// </summary>
    SsiDb.ListenerBridgeContainer<SsiIwv.Panorama.PanoramaStateChangedEventArgs, PanoramaStateListener> m_panoramaStateListenerQueue;
    SsiDb.ListenerBridgeContainer<SsiIwv.Panorama.PanoramaUpdateEventArgs, PanoramaImageListener> m_panoramaListenerBridge;
    SsiDb.ListenerBridgeContainer<SsiIwv.Panorama.PanoramaStatusUpdateEventArgs, PanoramaStatusListener> m_panoramaStatusListenerBridge;
    /// <summary>
    /// Holds the parameters of the last StartPanorama call; it keeps the caller's enumerable
    /// itself, not a copy.
    /// </summary>
    IEnumerable<SsiIwv.CaptureParameter.IPanoramicCaptureParameter> m_captureParameters;

    /// <summary>
    /// Initializes a new instance of the <see cref="CameraFeaturePanorama"/> class.
    /// </summary>
    /// <param name="parent">Parent.</param>
    /// <param name="proxyObject">Proxy object.</param>
    public CameraFeaturePanorama( SsiDb.ProxySensor parent, SsiWvw.ICameraFeaturePanoramaProxy proxyObject ) : base( SsiIwv.Camera.CameraFeatureType.Panoramic, proxyObject )
    {
      // All three listener bridges below register and unregister through this proxy, so it must be
      // assigned before they are built.
      m_proxyObject = proxyObject;

      // Create the PanoramaStateChanged listener bridge
      m_panoramaStateListenerQueue = new SsiDb.ListenerBridgeContainer<SsiIwv.Panorama.PanoramaStateChangedEventArgs, PanoramaStateListener>( parent, m_proxyObject.addPanoramaStateListener, m_proxyObject.removePanoramaStateListener );

      // Create the PanoramaImage listener bridge
      m_panoramaListenerBridge = new SsiDb.ListenerBridgeContainer<SsiIwv.Panorama.PanoramaUpdateEventArgs, PanoramaImageListener>( parent, m_proxyObject.addPanoramaImageListener, m_proxyObject.removePanoramaImageListener );

      // Create the PanoramaStatusUpdate listener bridge
      m_panoramaStatusListenerBridge = new SsiDb.ListenerBridgeContainer<SsiIwv.Panorama.PanoramaStatusUpdateEventArgs, PanoramaStatusListener>( parent, m_proxyObject.addPanoramaStatusListener, m_proxyObject.removePanoramaStatusListener );
    }
    
    #region Panorama state-related methods

    /// <summary>
    /// Provides a proxy event handler for panorama state-related events.
    /// </summary>
    public event EventHandler<SsiIwv.Panorama.PanoramaStateChangedEventArgs> PanoramaStateChanged
    {
      // Handlers go through the bridge rather than a delegate field, so the driver listener is
      // managed by the bridge container.
      add { m_panoramaStateListenerQueue.Add( value ); }
      remove { m_panoramaStateListenerQueue.Remove( value ); }
    }

    /// <summary>
    /// Translates between managed and driver panorama states; only NotRunning and Running are
    /// mapped, so any other driver state cannot be translated by this table.
    /// </summary>
    private class PanoramaStateMap : Ssd.MappingTable<PanoramaStateMap, SsiIwv.Panorama.PanoramaState, SsiWvw.PanoramaStateProxy>
    {
      protected override void Fill()
      {
        Add( SsiIwv.Panorama.PanoramaState.NotRunning, SsiWvw.PanoramaStateProxy.Panorama_NotRunning );
        Add( SsiIwv.Panorama.PanoramaState.Running, SsiWvw.PanoramaStateProxy.Panorama_Running );
      }
    }

    /// <summary>
    /// Callback class to invoke a user-provided event handler in case of
    /// an panorama state-related event originating in the native driver.
    /// </summary>
    private class PanoramaStateListener : SsiWvw.IPanoramaStateListenerProxy, SsiDb.IListenerBridge<SsiIwv.Panorama.PanoramaStateChangedEventArgs>
    {
      SsiDb.IEventInvokeQueue<SsiIwv.Panorama.PanoramaStateChangedEventArgs> m_eventInvokeQueue;
      EventHandler<SsiIwv.Panorama.PanoramaStateChangedEventArgs> m_eventHandler;

      /// <summary>
      /// Gets/sets the event queue from which the user-provided callback event handler gets invoked.
      /// </summary>
      /// <value>The event invoke queue.</value>
      public SsiDb.IEventInvokeQueue<SsiIwv.Panorama.PanoramaStateChangedEventArgs> EventInvokeQueue
      {
        get { return m_eventInvokeQueue; }
        set { m_eventInvokeQueue = value; }
      }

      /// <summary>
      /// Gets/sets the user-provided callback event handler which gets invoked.
      /// </summary>
      /// <value>The event handler.</value>
      public EventHandler<SsiIwv.Panorama.PanoramaStateChangedEventArgs> EventHandler
      {
        get { return m_eventHandler; }
        set { m_eventHandler = value; }
      }

      /// <summary>
      /// Proxy callback function to handle the native panorama state related events.
      /// </summary>
      /// <param name="panoramaStateUpdate">The activity update event description.</param>
      public override void onPanoramaStateChange( SsiWvw.PanoramaStateUpdateEventProxy panoramaStateUpdate )
      {
        // Until the bridge has assigned a queue, driver notifications are dropped rather than
        // raising handlers.
        if ( EventInvokeQueue == null )
          return;

        // enqueue the event for processing in event queue
        EventInvokeQueue.Enqueue( new SsiIwv.Panorama.PanoramaStateChangedEventArgs( PanoramaStateMap.Map.MapValueToKey( panoramaStateUpdate.getState() ) ) );
      }
    }

    /// <summary>
    /// Gets the state of the panorama.
    /// </summary>
    public SsiIwv.Panorama.PanoramaState State
    {
      get
      {
        // Reads the driver each time; nothing is cached, so two reads can differ while a panorama
        // runs.
        return PanoramaStateMap.Map.MapValueToKey( m_proxyObject.getPanoramaState() );
      }
    }
    #endregion Panorama state-related methods
    
    #region Panorama-related methods

    /// <summary>
    /// Provides a proxy event handler for panorama image update events.
    /// </summary>
    public event EventHandler<SsiIwv.Panorama.PanoramaUpdateEventArgs> PanoramaImage
    {
      add { m_panoramaListenerBridge.Add( value ); }
      remove { m_panoramaListenerBridge.Remove( value ); }
    }

    /// <summary>
    /// Provides a proxy event handler for panorama status update events.
    /// </summary>
    public event EventHandler<SsiIwv.Panorama.PanoramaStatusUpdateEventArgs> PanoramaStatusUpdate
    {
      add { m_panoramaStatusListenerBridge.Add( value ); }
      remove { m_panoramaStatusListenerBridge.Remove( value ); }
    }

    /// <summary>
    /// Listener for PanoramaImageUpdate events.
    /// </summary>
    private class PanoramaImageListener : SsiWvw.IPanoramaImageListenerProxy, SsiDb.IListenerBridge<SsiIwv.Panorama.PanoramaUpdateEventArgs>
    {
      SsiDb.IEventInvokeQueue<SsiIwv.Panorama.PanoramaUpdateEventArgs> m_eventInvokeQueue;
      EventHandler<SsiIwv.Panorama.PanoramaUpdateEventArgs> m_eventHandler;

      /// <summary>
      /// Gets/sets the event queue from which the user-provided callback event handler gets invoked.
      /// </summary>
      /// <value>The event invoke queue.</value>
      public SsiDb.IEventInvokeQueue<SsiIwv.Panorama.PanoramaUpdateEventArgs> EventInvokeQueue
      {
        get { return m_eventInvokeQueue; }
        set { m_eventInvokeQueue = value; }
      }

      /// <summary>
      /// Gets/sets the user-provided callback event handler which gets invoked.
      /// </summary>
      /// <value>The event handler.</value>
      public EventHandler<SsiIwv.Panorama.PanoramaUpdateEventArgs> EventHandler
      {
        get { return m_eventHandler; }
        set { m_eventHandler = value; }
      }

      /// <summary>
      /// Proxy callback function to handle panorama image update events.
      /// </summary>
      /// <param name="panoramaUpdate">The panorama image update event description.</param>
      public override void onPanoramaUpdate( SsiWvw.PanoramaUpdateEventProxy panoramaUpdate )
      {
        // Updates arriving before a queue is assigned are discarded.
        if ( EventInvokeQueue == null )
          return;

        // enqueue the event for processing in event queue
        EventInvokeQueue.Enqueue( new SsiIwv.Panorama.PanoramaUpdateEventArgs( CameraFeatureImage.WrapCapture( panoramaUpdate.getCapture() ), panoramaUpdate.getImageIndex() ) );
      }
    }

    /// <summary>
    /// Listener for PanoramaImageStatusUpdate events.
    /// </summary>
    private class PanoramaStatusListener : SsiWvw.IPanoramaStatusListenerProxy, SsiDb.IListenerBridge<SsiIwv.Panorama.PanoramaStatusUpdateEventArgs>
    {
      SsiDb.IEventInvokeQueue<SsiIwv.Panorama.PanoramaStatusUpdateEventArgs> m_eventInvokeQueue;
      EventHandler<SsiIwv.Panorama.PanoramaStatusUpdateEventArgs> m_eventHandler;

      /// <summary>
      /// Gets/sets the event queue from which the user-provided callback event handler gets invoked.
      /// </summary>
      /// <value>The event invoke queue.</value>
      public SsiDb.IEventInvokeQueue<SsiIwv.Panorama.PanoramaStatusUpdateEventArgs> EventInvokeQueue
      {
        get { return m_eventInvokeQueue; }
        set { m_eventInvokeQueue = value; }
      }

      /// <summary>
      /// Gets/sets the user-provided callback event handler which gets invoked.
      /// </summary>
      /// <value>The event handler.</value>
      public EventHandler<SsiIwv.Panorama.PanoramaStatusUpdateEventArgs> EventHandler
      {
        get { return m_eventHandler; }
        set { m_eventHandler = value; }
      }

      /// <summary>
      /// Proxy callback function to handle panorama status update events.
      /// </summary>
      /// <param name="panoramaStatusUpdate">The panorama status update event description.</param>
      public override void onPanoramaStatusChange( SsiWvw.PanoramaStatusUpdateEventProxy panoramaStatusUpdate )
      {
        // Status updates are discarded when no queue is set.
        if ( EventInvokeQueue == null )
          return;

        // enqueue the event for processing in event queue
        EventInvokeQueue.Enqueue( new SsiIwv.Panorama.PanoramaStatusUpdateEventArgs( CameraFeaturePanorama.ConvertToEstimate( panoramaStatusUpdate.getEstimate() ) ) );
      }
    }

    /// <summary>
    /// Starts the panorama.
    /// </summary>
    /// <param name="captureParameters">The panorama capture settings.</param>
    public void StartPanorama( IEnumerable<SsiIwv.CaptureParameter.IPanoramicCaptureParameter> captureParameters )
    {
       // The parameters are stored before the driver call, so they are kept even if conversion or
       // startPanorama throws.
       m_captureParameters = captureParameters;
      // convert the panorama config into a native type to call the method
      var nativeStruct = ProxyCamera.ToCaptureParameterVector( captureParameters );
      
      // start the panorama
      m_proxyObject.startPanorama( nativeStruct );
    }

    /// <summary>
    /// Begins a blocking operation to start the panorama on a background thread.
    /// </summary>
    /// <param name="captureParameters">The panorama capture settings.</param>
    /// <param name="callback">An optional asynchronous callback, to be called when starting the panorama is complete.</param>
    /// <param name="state">A user-provided object that distinguishes this particular asynchronous
    /// request from other requests.</param>
    /// <returns>An IAsyncResult that represents the start panorama, which could still be pending.</returns>
    public IAsyncResult BeginStartPanorama( IEnumerable<SsiIwv.CaptureParameter.IPanoramicCaptureParameter> captureParameters, AsyncCallback callback, object state )
    {
      // This overload passes the parameters as a method argument rather than through a closure;
      // failures from StartPanorama surface in EndStartPanorama.
      return Ssd.AsyncHelper.BeginMethod<IEnumerable<SsiIwv.CaptureParameter.IPanoramicCaptureParameter>>( StartPanorama, captureParameters, callback, state );
    }

    /// <summary>
    /// Starts the panorama from a thread pool.
    /// </summary>
    /// <param name="captureParameters">The panorama capture settings.</param>
    /// <param name="callback">An optional asynchronous callback, to be called when starting the panorama is complete.</param>
    /// <returns>An IAsyncResult that represents the start panorama, which could still be pending.</returns>
    public IAsyncResult BeginStartPanorama( IEnumerable<SsiIwv.CaptureParameter.IPanoramicCaptureParameter> captureParameters, AsyncCallback callback )
    {
      // Same as the overload above with a null state object.
      return BeginStartPanorama( captureParameters, callback, null );
    }

    /// <summary>
    /// Ends a pending asynchronous start panorama request.
    /// </summary>
    /// <param name="asyncResult">An IAsyncResult that represents the start panorama, which could still be pending.</param>
    public void EndStartPanorama( IAsyncResult asyncResult )
    {
      // Returns nothing; it completes the request and surfaces any exception from the start.
      Ssd.AsyncHelper.EndMethod( asyncResult );
    }

    /// <summary>
    /// Cancels the panorama.
    /// </summary>
    public void StopPanorama()
    {
      // Forwards straight to the driver; this class keeps no state that changes on stop, and the
      // stored parameters remain.
      m_proxyObject.stopPanorama();
    }

    /// <summary>
    /// Begins a blocking operation to cancel the panorama on a background thread.
    /// </summary>
    /// <param name="callback">An optional asynchronous callback, to be called when cancelling the panorama is complete.</param>
    /// <param name="state">A user-provided object that distinguishes this particular asynchronous
    /// request from other requests.</param>
    /// <returns>An IAsyncResult that represents the stop panorama, which could still be pending.</returns>
    public IAsyncResult BeginStopPanorama( AsyncCallback callback, object state )
    {
      return Ssd.AsyncHelper.BeginMethod( StopPanorama, callback, state );
    }

    /// <summary>
    /// Cancels the panorama from a thread pool.
    /// </summary>
    /// <param name="callback">An optional asynchronous callback, to be called when cancelling the panorama is complete.</param>
    /// <returns>An IAsyncResult that represents the stop panorama, which could still be pending.</returns>
    public IAsyncResult BeginStopPanorama( AsyncCallback callback )
    {
      // Same as the overload above with a null state object.
      return BeginStopPanorama( callback, null );
    }

    /// <summary>
    /// Ends a pending asynchronous stop panorama request.
    /// </summary>
    /// <param name="asyncResult">An IAsyncResult that represents the stop panorama, which could still be pending.</param>
    public void EndStopPanorama( IAsyncResult asyncResult )
    {
      Ssd.AsyncHelper.EndMethod( asyncResult );
    }

    /// <summary>
    /// Provides estimate information about the panorama that would be created if the
    /// user were to stitch a panorama using the specified panorama config struct
    /// </summary>
    /// <param name="captureParameters">The panorama capture settings.</param>
    /// <returns>A <see cref="Brimeto.Ssi.Interfaces.Vision.Panorama.IPanoramaEstimate"/> giving information about the panorama.</returns>
    public SsiIwv.Panorama.IPanoramaEstimate EstimatePanorama( IEnumerable<SsiIwv.CaptureParameter.IPanoramicCaptureParameter> captureParameters )
    {
      // convert the panorama config into a native type to call the method
      var nativeStruct = ProxyCamera.ToCaptureParameterVector( captureParameters );
      // Unlike StartPanorama, this does not store the parameters.
      return ConvertToEstimate( m_proxyObject.estimatePanorama( nativeStruct ) ); 
    }
    
    /// <summary>
    /// Converts the specified native estimate type to a managed one.
    /// </summary>
    /// <param name="estimate">Native panorama estimate object.</param>
    /// <returns>Panorama estimate.</returns>
    static SsiIwv.Panorama.IPanoramaEstimate ConvertToEstimate(SsiWvw.IPanoramaEstimateProxy estimate)
    {      
      // The driver reports times as numbers converted to seconds; a value of 90 becomes a TimeSpan
      // of one minute thirty seconds. The cast to double allows fractional seconds to carry over.
      var estimateTime = estimate.getTimeEstimate();
      // Image counts are copied unchanged; the time values are wrapped together in one
      // TimeEstimate.
      return new SsiDwi.Vision.Panorama.PanoramaEstimate
      ( 
        estimate.getImagesCompleted(),
        estimate.getImagesTotal(),
        new Ssi.Interfaces.Utilities.Time.TimeEstimate
        (
          TimeSpan.FromSeconds( (double) estimateTime.getTimeElapsed() ),
          TimeSpan.FromSeconds( (double) estimateTime.getTimeRemaining() ),
          TimeSpan.FromSeconds( (double) estimateTime.getPredictedDuration() )
        )
      );
    }
    #endregion Panorama-related methods
      
  }
}
