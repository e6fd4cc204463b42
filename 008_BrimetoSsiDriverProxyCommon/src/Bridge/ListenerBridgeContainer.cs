using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
	/// <summary>
  /// Generic class for storing Event Listener Information.
  /// Wrapper and main Driver instance both of them use the same instance
  /// </summary>
  /// <typeparam name="TEventArgs">EventArgs class Type.</typeparam>
  /// <typeparam name="TListener">Listern Class Type.</typeparam>
  public class ListenerBridgeContainer< TEventArgs, TListener > : IEventInvokeQueue< TEventArgs >, IDisposable
  where TEventArgs : EventArgs
  where TListener : class, IListenerBridge< TEventArgs >
  {
    #region private member variables
    /// <summary>
    /// Sensor class object.
    /// </summary>
    private readonly SensorBase sensor;
    /// <summary>
    /// Add event listner action.
    /// </summary>
    private readonly Action< TListener > addListenerAction;
    /// <summary>
    /// Remove event listner action.
    /// </summary>
    private readonly Action< TListener > removeListenerAction;

    /// <summary>
    /// The event args queue.
    /// </summary>
    private BlockingCollection< TEventArgs > eventArgsQueue;

    /// <summary>
    /// private member Variable to manage object disposing.
    /// </summary>
    private bool disposed;

    /// <summary>
    /// The registered listeners.
    /// </summary>
    private readonly List< TListener > listeners = new List< TListener >();

    /// <summary>
    /// Lock object used while invoking events.
    /// </summary>
    private object syncRoot = new object();
    #endregion

    #region private properties
    /// <summary>
    /// Gets the event args queue.
    /// </summary>
    /// <value>The blocking collection instance.</value>
    private BlockingCollection< TEventArgs > EventArgsQueue
    {
      // Created on first use and again after Unsubscribe sets it to null, so a later Enqueue
      // always finds an open queue.
      get =>
        eventArgsQueue ??
        ( eventArgsQueue = new BlockingCollection< TEventArgs >( new ConcurrentQueue< TEventArgs >() ) );

      set => eventArgsQueue = value;
    }
    #endregion

    #region properties
    /// <summary>
    /// Gets the Sensor instance.
    /// </summary>
    /// <value>The actual sensor instance.</value>
    public SensorBase Sensor => sensor;

    #endregion

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="Brimeto.Ssi.DriverProxy.Common.Bridge.ListenerBridgeContainer{TEventArgs,TListener}" /> class.
    /// </summary>
    /// <param name="sensorBase">The Sensor Instance object.</param>
    /// <param name="addAction">The add Listner action delegate.</param>
    /// <param name="removeAction">The remove listner action delegate.</param>
    public ListenerBridgeContainer(
      SensorBase sensorBase,
      Action< TListener > addAction,
      Action< TListener > removeAction )
    {
      addListenerAction = addAction;
      sensor = sensorBase;
      removeListenerAction = removeAction;
    }
    #endregion

    #region IEventInvokeQueue Member
    /// <summary>
    /// Puts the event args in queue to invoke event callback.
    /// </summary>
    /// <param name="item">The event args item.</param>
    public void Enqueue( TEventArgs item )
    {
      try
      {
        // Captured into a local before the Add, so the item and the work item use the same queue
        // even if Unsubscribe replaces the field with a new one in between.
        BlockingCollection< TEventArgs > queue = EventArgsQueue;
        queue.Add( item );
        ThreadPool.QueueUserWorkItem( state =>
        {
          try
          {
            // A completed queue means Unsubscribe ran; the work item then does nothing instead of
            // blocking in Take.
            if ( !queue.IsCompleted )
            {
              // Serializes handler calls so listeners never run concurrently, even though work
              // items run in parallel on the thread pool. Each work item takes the oldest item under
              // the lock, so items are delivered in the order they were queued; one Add per work
              // item keeps the counts equal.
              lock ( syncRoot )
              {
                TEventArgs eventArgs = queue.Take();
                // Completion may happen while Take waits, so this is checked again before delivery.
                if ( queue.IsCompleted )
                {
                  return;
                }

                InvokeEvent( eventArgs );
              }
            }
          }
          catch ( Exception ex )
          {
            // Failures after completion are expected during teardown and are not reported.
            if ( !queue.IsCompleted )
            {
              sensor.ErrorLog( $"ListenerBridgeContainer<{typeof( TEventArgs ).FullName}, {typeof( TListener ).FullName}>", ex,
                "Error Accessing EventArgs Queue" );
              EventHandlerExceptionNotifier.Instance.OnExceptionOccured( this, ex );
            }
          }
        } );
      }
      catch ( Exception ex )
      {
        // Covers Add on a queue that was completed but not yet replaced, and a failed ThreadPool
        // submission.
        sensor.ErrorLog( $"EventHandler<{typeof( TEventArgs ).FullName}>", ex, $"Adding {typeof( TEventArgs ).FullName} to Queue" );
        EventHandlerExceptionNotifier.Instance.OnExceptionOccured( this, ex );
      }
    }

    /// <summary>
    /// Invokes the event.
    /// </summary>
    /// <param name="args">The event args instance object.</param>
    public void InvokeEvent( TEventArgs args )
    {
      try
      {
        // GetListener throws when no listener is registered, so the catch below reports that case
        // too.
        IListenerBridge< TEventArgs > listener = GetListener();
        if ( listener == null )
        {
          return;
        }

        EventHandler< TEventArgs > eventHandler = listener.EventHandler;
        if ( eventHandler == null )
        {
          return;
        }

        // The container, not the driver, is passed as sender.
        eventHandler( this, args );
      }
      catch ( Exception ex )
      {
        sensor.ErrorLog( $"EventHandler<{typeof( TEventArgs ).FullName}>", ex, $"Triggering Event handler with {typeof( TEventArgs ).FullName}" );
        EventHandlerExceptionNotifier.Instance.OnExceptionOccured( this, ex );
      }
    }
    #endregion

    #region IDisposable Member
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    public void Dispose()
    {
      if ( !disposed )
      {
        // The handler is cleared before removal so no work item delivers to a listener that is
        // being detached.
        foreach ( TListener listener in listeners )
        {
          TListener tListener = listener;
          IListenerBridge< TEventArgs > listenerBridge = tListener;
          listenerBridge.EventHandler = null;
          removeListenerAction( tListener );
        }

        listeners.Clear();
        disposed = true;
      }

      // Called even on repeated Dispose; harmless because the class declares no finalizer.
      GC.SuppressFinalize( this );
    }
    #endregion

    #region private member methods
    /// <summary>
    /// Subscribe to Driver event.
    /// </summary>
    private void Subscribe()
    {
      // At most one listener is ever registered; further calls do nothing while one exists.
      if ( listeners.Count == 0 )
      {
        // TListener needs a public parameterless constructor; otherwise ArgumentException is
        // thrown and nothing is registered.
        ConstructorInfo constructor = typeof( TListener ).GetConstructor( Type.EmptyTypes );
        if ( constructor == null )
        {
          throw new ArgumentException( "Invalid Listener" );
        }

        TListener instance = ( TListener ) constructor.Invoke( new object[ 0 ] );
        // The listener is linked back before it is handed to the driver, so events it receives can
        // be queued at once.
        instance.EventInvokeQueue = this;
        listeners.Add( instance );
        addListenerAction( instance );
      }
    }

    /// <summary>
    /// Unsubscribe from Driver event.
    /// </summary>
    private void Unsubscribe()
    {
      int count = listeners.Count;
      // The driver listener is removed only once its EventHandler has been cleared, meaning no one
      // is still listening.
      if ( count > 0 && listeners[ 0 ].EventHandler == null )
      {
        removeListenerAction( listeners[ 0 ] );
        listeners.Clear();
        // Completing the queue makes pending work items exit without delivering.
        EventArgsQueue.CompleteAdding();
        EventArgsQueue = null;
      }
    }

    #endregion

    #region public member methods
    /// <summary>
    /// Adds an event handler; the first one registers the listener with the driver.
    /// </summary>
    public void Add( EventHandler< TEventArgs > handler )
    {
      Subscribe();
      GetListener().EventHandler += handler;
    }

    /// <summary>
    /// Removes an event handler; once none is left the listener is removed from the driver.
    /// </summary>
    public void Remove( EventHandler< TEventArgs > handler )
    {
      if ( listeners.Count > 0 )
      {
        listeners[ 0 ].EventHandler -= handler;
      }

      Unsubscribe();
    }

    /// <summary>
    /// Gets the listener instance for this SensorBase.
    /// </summary>
    /// <returns>The <see cref="listener"/> instance.</returns>
    public TListener GetListener()
    {
      TListener local;

      // Locked on the list itself, separately from syncRoot used for delivery.
      lock ( listeners )
      {
        if ( listeners.Count > 0 )
        {
          local = listeners[ 0 ];
        }
        else
        {
          throw new ArgumentException( "Invalid Listener" );
        }
      }

      return local;
    }
    #endregion
  }
}
