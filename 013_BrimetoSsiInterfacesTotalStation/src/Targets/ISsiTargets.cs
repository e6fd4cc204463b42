using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Chooses and configures the target the instrument measures to.
    /// </summary>
    public interface ISsiTargets : ISsiInterface
    {
        /// <summary>
        /// Raised when the current target changes.
        /// </summary>
        event EventHandler<TargetChangedEventArgs> TargetChanged;

        /// <summary>
        /// Lists the target types the instrument supports.
        /// </summary>
        IEnumerable<TargetType> ListSupportedTargetTypes();

        /// <summary>
        /// Returns true if <paramref name="type"/> is supported.
        /// </summary>
        bool IsSupported(TargetType type);

        /// <summary>
        /// Creates a target of the given type with its default settings; it is not set yet.
        /// </summary>
        ITarget CreateTarget(TargetType targetType);

        /// <summary>
        /// Gets the current target.
        /// </summary>
        ITarget GetTarget();
        IAsyncResult BeginGetTarget(AsyncCallback callback, object state);
        IAsyncResult BeginGetTarget(AsyncCallback callback);
        ITarget EndGetTarget(IAsyncResult asyncResult);

        /// <summary>
        /// Makes <paramref name="target"/> the current target.
        /// </summary>
        void SetTarget(ITarget target);
        IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback, object state);
        IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback);
        void EndSetTarget(IAsyncResult asyncResult);
    }
}
