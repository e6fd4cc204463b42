using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Sets how the instrument aims at and follows targets (beta).
    /// </summary>
    public interface ISsiTargetAimingBeta : ISsiInterface
    {
        IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes();
        bool IsSupported(TargetAimingParameterType type);

        /// <summary>
        /// Creates a parameter of the given type with its default values.
        /// </summary>
        ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType);

        void SetTargetAimingParameter(ITargetAimingParameter parameter);
        IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback, object state);
        IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback);
        void EndSetTargetAimingParameter(IAsyncResult asyncResult);

        ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter);
        IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback, object state);
        IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback);
        ITargetAimingParameter EndGetTargetAimingParameter(IAsyncResult asyncResult);
    }
}
