/*
 * Declares an empty public class with no members or behavior.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
public class BrimetoSsiVision {
}

}
