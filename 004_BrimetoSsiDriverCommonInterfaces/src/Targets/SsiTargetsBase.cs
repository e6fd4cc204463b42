using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
  /// <summary>
  /// Implementation of <see cref="ISsiTargets" /> that provides methods to work with targets in asynchronous mode.
  /// </summary>
  public abstract class SsiTargetsBase : ISsiTargets
  {
    private EventHandler<TargetChangedEventArgs> _targetChanged;

    /// <summary>
    /// Returns a list of supported target types.
    /// </summary>
    /// <returns>A list of supported target types.</returns>
    abstract public IEnumerable<TargetType> ListSupportedTargetTypes();

    /// <summary>
    /// Returns the current target instance.
    /// </summary>
    /// <returns>The current target instance.</returns>
    abstract public ITarget GetTarget();

    /// <summary>
    /// Sets the target instance.
    /// </summary>
    /// <param name="target">The target instance to set.</param>
    abstract public void SetTarget(ITarget target);

    /// <summary>
    /// Creates a new target instance.
    /// </summary>
    /// <param name="targetType">New target type to instantiate.</param>
    /// <returns>A new instance of target type.</returns>
    abstract public ITarget CreateTarget(TargetType targetType);

    /// <summary>
    /// Occurs if the target changes.
    /// </summary>
    public virtual event EventHandler<TargetChangedEventArgs> TargetChanged
    {
      // Lock-free subscribe: combine with a snapshot, then publish only if the field still holds
      // that snapshot, retrying when another thread changed it in between.
      add
      {
        EventHandler<TargetChangedEventArgs> initialTargetChangedEvent;
        EventHandler<TargetChangedEventArgs> targetChangedEvent = _targetChanged;
        do
        {
          initialTargetChangedEvent = targetChangedEvent;
          var newTargetChangedEvents = (EventHandler<TargetChangedEventArgs>)Delegate.Combine(initialTargetChangedEvent, value);
          // CompareExchange returns the value actually found; if it differs from the snapshot, the
          // combine is redone on that newer list.
          targetChangedEvent = Interlocked.CompareExchange(ref _targetChanged, newTargetChangedEvents, initialTargetChangedEvent);
        }
        while (targetChangedEvent != initialTargetChangedEvent);
      }

      // Same compare-and-swap loop as add, so concurrent add and remove calls never lose each
      // other's changes.
      remove
      {
        EventHandler<TargetChangedEventArgs> initialTargetChangedEvent;
        EventHandler<TargetChangedEventArgs> targetChangedEvent = _targetChanged;
        do
        {
          initialTargetChangedEvent = targetChangedEvent;
          // Delegate.Remove takes out the last matching occurrence; removing a handler that is not
          // subscribed leaves the list unchanged.
          var newTargetChangedEvents = (EventHandler<TargetChangedEventArgs>)Delegate.Remove(initialTargetChangedEvent, value);
          targetChangedEvent = Interlocked.CompareExchange(ref _targetChanged, newTargetChangedEvents, initialTargetChangedEvent);
        }
        while (targetChangedEvent != initialTargetChangedEvent);
      }
    }


    /// <summary>
    /// Indicates whether the specified target is supported by the driver.
    /// </summary>
    /// <param name="type">The target type to validate against the driver.</param>
    /// <returns>
    /// true if the target is supported by the driver; otherwise false.
    /// </returns>
    public virtual bool IsSupported(TargetType type)
    {
      // Builds and scans the supported list on every call, so its cost follows the derived class's
      // ListSupportedTargetTypes.
      return ListSupportedTargetTypes().Contains(type);
    }

    /// <summary>
    /// Begins an asynchronous operation to Query target from the TotalStation.
    /// </summary>
    /// <param name="callback">The method to be called when the asynchronous operation is completed.</param>
    /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
    /// <returns>
    /// An IAsyncResult that represents the asynchronous operation, which could still be pending.
    /// </returns>
    virtual public IAsyncResult BeginGetTarget(AsyncCallback callback, object state)
    {
      // GetTarget is run through AsyncHelper; its result or exception is obtained with
      // EndGetTarget.
      return AsyncHelper.BeginMethod<ITarget>(GetTarget, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation to Query target from the TotalStation.
    /// </summary>
    /// <param name="callback">The method to be called when the asynchronous operation is completed.</param>
    /// <returns>
    /// An IAsyncResult that represents the asynchronous operation, which could still be pending.
    /// </returns>
    virtual public IAsyncResult BeginGetTarget(AsyncCallback callback)
    {
      // Overload without state; passes null as the state object.
      return BeginGetTarget(callback, null);
    }

    /// <summary>
    /// Ends an asynchronous operation to Query target from the TotalStation.
    /// </summary>
    /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
    /// <returns>
    /// The Query target if the call is successful or else null
    /// </returns>
    virtual public ITarget EndGetTarget(IAsyncResult asyncResult)
    {
      // Expects the IAsyncResult returned by BeginGetTarget, and yields that call's ITarget.
      return AsyncHelper.EndMethod<ITarget>(asyncResult);
    }

    /// <summary>
    /// Begins an asynchronous operation to Configure target in the TotalStation.
    /// </summary>
    /// <param name="target">The target  to be setup.</param>
    /// <param name="callback">The method to be called when the asynchronous operation is completed.</param>
    /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
    /// <returns>
    /// An IAsyncResult that represents the asynchronous operation, which could still be pending.
    /// </returns>
    virtual public IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback, object state)
    {
      // Passes the target through to SetTarget; completion is observed with EndSetTarget.
      return AsyncHelper.BeginMethod(SetTarget, target, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation to Configure target in the TotalStation.
    /// </summary>
    /// <param name="target">The target  to be setup.</param>
    /// <param name="callback">The method to be called when the asynchronous operation is completed.</param>
    /// <returns>
    /// An IAsyncResult that represents the asynchronous operation, which could still be pending.
    /// </returns>
    virtual public IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback)
    {
      return BeginSetTarget(target, callback, null);
    }

    /// <summary>
    /// Ends an asynchronous operation to Configure target in the TotalStation.
    /// </summary>
    /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
    virtual public void EndSetTarget(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Called by a derived class when the target changes.
    /// </summary>
    /// <param name="newTarget">The new current target.</param>
    protected virtual void OnTargetChanged(ITarget newTarget)
    {
      // The event args are built even when no handler is subscribed.
      var args = new TargetChangedEventArgs(newTarget);
      // Reading the field into a local once means a concurrent unsubscribe between the null check
      // and the call cannot leave a null delegate to invoke.
      EventHandler<TargetChangedEventArgs> targetChanged = _targetChanged;
      if (targetChanged != null)
      {
        // Handlers run synchronously on the thread that calls OnTargetChanged.
        targetChanged(this, args);
      }
    }

    /// <summary>
    /// Gets the type of the interface.
    /// </summary>
    /// <value>The type of the interface.</value>
    public InterfaceType InterfaceType
    {
      // Constant; it does not depend on the current target or on the derived class.
      get { return InterfaceTypeTotalStation.Target; }
    }
  }
}
