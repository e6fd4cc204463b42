using Brimeto.Ssi.Interfaces.Utilities.Color;

namespace Brimeto.Ssi.Interfaces.Scanner.Points
{
	/// <summary>
	/// Describes the type of observation
	/// </summary>
	public enum PointFormatType
	{
		/// <summary>
		/// Cartesian3DPoint: X, Y, Z
		/// </summary>
		CartesianCoordinates = 0,

		/// <summary>
		/// Cartesian3DPointAndLuminance: X, Y, Z and 1 byte luminance
		/// </summary>
		CartesianCoordinatesAndLuminance = 1,

		/// <summary>
		/// Cartesian3DPointLuminanceRgb: X, Y, Z, 1 byte luminance and RGBColorModel Red, Green, Blue
		/// </summary>
		CartesianCoordinatesLuminanceRGB = 2
	}
}
