using System;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
	/// <summary>
	/// The Video Quality capture parameter contains a double representative of the quality percentage.
	/// </summary>
	public class CaptureParameterVideoQuality : ICaptureParameterVideoQuality
	{
		/// <summary>
		/// The value is not clamped or checked, so any double, including a negative value or NaN,
		/// is stored as given.
		/// </summary>
		private double _quality;

		/// <summary>
		/// Constructor for the class.
		/// </summary>
		/// <param name="quality">Video quality e.g. for mjpeg codec.</param>
		public CaptureParameterVideoQuality(double quality)
		{
			// Set through the property so that the constructor and later writes share one path.
			Quality = quality;
		}

		/// <summary>
		/// Returns the type of Capture Parameter.
		/// </summary>
		public CaptureParameterType Type { get { return CaptureParameterType.VideoQuality; } }

		/// <summary>
		/// Gets or sets the video quality.
		/// </summary>
		public double Quality { get { return _quality; } set { _quality = value; } }
	}
}
