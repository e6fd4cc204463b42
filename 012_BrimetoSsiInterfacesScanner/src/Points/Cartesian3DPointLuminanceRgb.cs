using System;
using Brimeto.Ssi.Interfaces.Utilities.Color;
using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.Interfaces.Scanner.Points
{
	/// <summary>
	/// Point - Class containing:
	/// CartesianCoordinates, 
	/// 1 Byte Luminance Color 
	/// RGBColorModel.
	/// </summary>
	public class Cartesian3DPointLuminanceRgb : Cartesian3DPointAndLuminance, IRGBColorModel
	{
		#region Properties

		#region IRGBColorModel

		// Red
		private byte _red;
		/// <summary>
		/// Gets the value for the Red part of the color.
		/// </summary>
		/// <value>
		/// The Red value.
		/// </value>
		public byte Red
		{
			// Unlike Luminance, the colour channels have public setters and can be changed after
			// construction.
			get { return _red; }
			set { _red = value; }
		}

		// Green
		private byte _green;
		/// <summary>
		/// Gets the value for the Green part of the color.
		/// </summary>
		/// <value>
		/// The Green value.
		/// </value>
		public byte Green
		{
			get { return _green; }
			set { _green = value; }
		}

		// Blue
		private byte _blue;
		/// <summary>
		/// Gets the value for the Blue part of the color.
		/// </summary>
		/// <value>
		/// The Blue value.
		/// </value>
		public byte Blue
		{
			get { return _blue; }
			set { _blue = value; }
		}
		#endregion
	
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="Cartesian3DPointLuminanceRgb"/> class.
		/// </summary>
		/// <param name="x">X - Value.</param>
		/// <param name="y">Y - Value.</param>
		/// <param name="z">Z - Value.</param>
		/// <param name="luminance">Luminance - Value.</param>
		/// <param name="red">Red - Value.</param>
		/// <param name="green">Green - Value.</param>
		/// <param name="blue">Blue - Value.</param>
		public Cartesian3DPointLuminanceRgb(double x, double y, double z, byte luminance, byte red, byte green, byte blue) :
			base(x, y, z, luminance)
		{
			// Coordinates and luminance are set by the base constructors before the colour
			// channels are assigned.
			this.Red = red;
			this.Green = green;
			this.Blue = blue;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Cartesian3DPointLuminanceRgb"/> class.
		/// </summary>
		/// <param name="coordinates">The cartesian 3d point.</param>
		/// <param name="luminance">Luminance - Value.</param>
		/// <param name="color">The color of the point.</param>
		public Cartesian3DPointLuminanceRgb(ICartesian3DPoint coordinates, byte luminance, IRGBColorModel color) :
			base(coordinates, luminance)
		{
			// The colour's channels are read once here, so later changes to color do not affect
			// this point. A null color throws a NullReferenceException only after the base
			// constructor has run.
			this.Red = color.Red;
			this.Green = color.Green;
			this.Blue = color.Blue;
		}
		#endregion
	}
}
