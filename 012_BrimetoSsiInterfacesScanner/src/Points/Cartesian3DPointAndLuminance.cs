using System;
using Brimeto.Ssi.Interfaces.Utilities.Color;
using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.Interfaces.Scanner.Points
{
	/// <summary>
	/// Point Class containing a 1 Byte Luminance
	/// </summary>
	public class Cartesian3DPointAndLuminance : Cartesian3DPoint, IOneByteLuminance
	{
		#region Properties

		// 1 Byte Luminance Color 
		// http://en.wikipedia.org/wiki/Grayscale#Intensity
		private byte _luminance;

		// IOneByteLuminance
		/// <summary>
		/// Gets the value for the luminance.
		/// </summary>
		/// <value>
		/// The value of the luminance.
		/// </value>
		public byte Luminance
		{
			// The value is fixed at construction through the private setter.
			get { return _luminance; }
			private set { _luminance = value; }
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="Cartesian3DPointAndLuminance"/> class.
		/// </summary>
		/// <param name="x">X - Value.</param>
		/// <param name="y">Y - Value.</param>
		/// <param name="z">Z - Value.</param>
		/// <param name="luminance">Luminance - Value.</param>
		public Cartesian3DPointAndLuminance(double x, double y, double z, byte luminance)
			: base(x, y, z)
		{
			// The coordinates are handled by the base constructor before the luminance is stored.
			this.Luminance = luminance;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Cartesian3DPointAndLuminance"/> class
		/// </summary>
		/// <param name="coordinates">The cartesian 3d point.</param>
		/// <param name="luminance">Luminance - Value.</param>
		public Cartesian3DPointAndLuminance(ICartesian3DPoint coordinates, byte luminance)
			: base(coordinates)
		{
			// Coordinates are taken from the given point by the base constructor; only the
			// luminance is stored here.
			this.Luminance = luminance;
		}
		#endregion
	}
}
