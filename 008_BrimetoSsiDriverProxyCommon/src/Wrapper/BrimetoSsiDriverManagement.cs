using System;
using SensorDriver;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>
/// Global functions of the native driver-management module; its P/Invoke class is
/// SensorDriver.NativeDriver.
/// </summary>
public class BrimetoSsiDriverManagement {
  /// <summary>
  /// The process-wide native driver manager; the native side keeps ownership of it.
  /// </summary>
  public static IDriverManagerProxy getDriverManagerInstance() {
    IntPtr cPtr = NativeDriver.GetDriverManagerInstance();
    IDriverManagerProxy ret = (cPtr == IntPtr.Zero) ? null : new IDriverManagerProxy(cPtr, false);
    if (NativeDriver.PendingExceptionState.IsExceptionPending) throw NativeDriver.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
