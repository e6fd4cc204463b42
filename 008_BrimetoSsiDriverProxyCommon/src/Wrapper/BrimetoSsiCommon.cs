/*
 * Exposes three double constants, each read once from native code when the class is first used.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
public class BrimetoSsiCommon {
  public static readonly double M_PI = BrimetoSsiCommonPINVOKE.M_PI_get();
  public static readonly double INVALID_RADIAN = BrimetoSsiCommonPINVOKE.INVALID_RADIAN_get();
  public static readonly double EPSILON = BrimetoSsiCommonPINVOKE.EPSILON_get();
}

}
