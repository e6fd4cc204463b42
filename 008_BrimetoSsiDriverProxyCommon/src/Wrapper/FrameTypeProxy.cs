namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum FrameTypeProxy {
  FT_Rectangular,
  FT_RectangularHorizontalComplementary,
  FT_Polygonal,
  FT_Full,
  FT_Ring,
  FT_Area,
  FT_Dome
}

}
