using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming
{
  /// <summary>
  /// Implementation of <see cref="ISsiTargetAimingBeta"/> that provides methods to get and setup target targetAiming parameter settings in the TotalStation asynchronously.
  /// </summary>
  public abstract class SsiTargetAimingBase : ISsiTargetAimingBeta 
  {
    /// <summary>
    /// Lists the supported target aiming settings.
    /// </summary>
    /// <returns>List of supported target aiming parameters</returns>
    public abstract IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes();

    /// <summary>
    /// Creates the target aiming parameter.
    /// </summary>
    /// <param name="parameterType">Type of the parameter.</param>
    /// <returns>The newly created target aiming parameter</returns>
    public abstract ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType);

    /// <summary>
    /// Sets the target aiming parameter in the TotalStation.
    /// </summary>
    /// <param name="parameter">The target aiming parameter that needs to be set up in the TotalStation.</param>
    public abstract void SetTargetAimingParameter(ITargetAimingParameter parameter);

    /// <summary>
    /// Gets the specific target aiming parameter in the TotalStation.
    /// </summary>
    /// <param name="parameter">The target aiming parameter that needs to be fetched.</param>
    /// <returns>The current targetAiming parameter setting stored in the TotalStation.</returns>
    public abstract ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter);

    /// <summary>
    /// Gets the type of the interface.
    /// </summary>
    /// <value>The type of the interface.</value>
    public InterfaceType InterfaceType
    {
      // Constant interface identifier shared by every derived driver.
      get { return InterfaceTypeTotalStation.TargetAiming; }
    }

    /// <summary>
    /// Indicates whether the specified target aiming parameter is supported by the driver.
    /// </summary>
    /// <param name="type">The target aiming parameter to validate against the driver.</param>
    /// <returns>
    /// true if the target aiming parameter is supported by the driver; otherwise false.
    /// </returns>
    public virtual bool IsSupported(TargetAimingParameterType type)
    {
      // Builds and scans the supported list on every call, so its cost follows the derived class's
      // ListSupportedParameterTypes.
      return ListSupportedParameterTypes().Contains(type);
    }

    /// <summary>
    /// Begins an asynchronous operation to set up the targetAiming parameter in the TotalStation. 
    /// </summary>
    /// <param name="parameter">The targetAiming parameter to be setup.</param>
    /// <param name="callback">The method to be called when the asynchronous operation is completed.</param>
    /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
    /// <returns>An IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
    virtual public IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback, object state)
    {
      // SetTargetAimingParameter is run through AsyncHelper with the parameter passed through;
      // pair the call with EndSetTargetAimingParameter.
      return AsyncHelper.BeginMethod(SetTargetAimingParameter, parameter, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation to set up the targetAiming parameter in the TotalStation.
    /// </summary>
    /// <param name="parameter">The targetAiming parameter to be setup.</param>
    /// <param name="callback">The method to be called when the asynchronous operation is completed.</param>
    /// <returns>An IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
    virtual public IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback)
    {
      // Overload without state; passes null as the state object.
      return BeginSetTargetAimingParameter(parameter, callback, null);
    }

    /// <summary>
    /// Ends an asynchronous operation to set up the targetAiming parameter in the TotalStation.
    /// </summary>
    /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
    virtual public void EndSetTargetAimingParameter(IAsyncResult asyncResult)
    {
      // Finishes the set operation started by BeginSetTargetAimingParameter.
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Begins an asynchronous operation to get the specific targetAiming parameter setting stored in the TotalStation.. 
    /// </summary>
    /// <param name="parameter">Type of the parameter.</param>
    /// <param name="callback">The method to be called when the asynchronous operation is completed.</param>
    /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
    /// <returns>An IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
    virtual public IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback, object state)
    {
      // The parameter type is forwarded to GetTargetAimingParameter; the fetched value is
      // retrieved with EndGetTargetAimingParameter.
      return AsyncHelper.BeginMethod(GetTargetAimingParameter, parameter, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation to get the specific targetAiming parameter setting stored in the TotalStation.
    /// </summary>
    /// <param name="parameter">Type of the parameter.</param>
    /// <param name="callback">The method to be called when the asynchronous operation is completed.</param>
    /// <returns>An IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
    virtual public IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback)
    {
      // Overload without state; passes null as the state object.
      return BeginGetTargetAimingParameter(parameter, callback, null);
    }

    /// <summary>
    /// Ends an asynchronous operation to get the specific targetAiming parameter setting stored in the TotalStation.
    /// </summary>
    /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
    /// <returns>
    /// The current targetAiming parameter setting stored in the TotalStation if the call is successful or else null.
    /// </returns>
    virtual public ITargetAimingParameter EndGetTargetAimingParameter(IAsyncResult asyncResult)
    {
      // Returns the ITargetAimingParameter produced by the matching BeginGetTargetAimingParameter
      // call.
      return AsyncHelper.EndMethod<ITargetAimingParameter>(asyncResult);
    }
  }
}
