namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum ManualActionProxy {
  MA_AimToTarget,
  MA_None,
  MA_Rotate3D,
  MA_MeasureLoop
}

}
