using System;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
	/// <summary>
	/// This parameter is used when setting the digital zoom for a video capture.
	/// </summary>
	public class CaptureParameterVideoDigitalZoom : ICaptureParameterVideoDigitalZoom
	{
		/// <summary>
		/// The array is held by reference, not copied, so later changes the caller makes to it show
		/// up in NumberOfSteps and GetMagnification.
		/// </summary>
		private readonly double[] _magnifications;
		private int _zoomStep;

		/// <summary>
		/// Constructor for the class.
		/// </summary>
		/// <param name="magnifications">List of magnification values.</param>
		/// <param name="zoomStep">Current zoom step.</param>
		public CaptureParameterVideoDigitalZoom(double[] magnifications, int zoomStep)
		{
			_magnifications = magnifications;
			// ZoomStep is stored as given, with no range check against the number of steps.
			ZoomStep = zoomStep;
		}

		/// <summary>
		/// Returns the type of capture parameter.
		/// </summary>
		public CaptureParameterType Type { get { return CaptureParameterType.VideoDigitalZoom; } }

		/// <summary>
		/// Gets the number of zoom steps in the camera.
		/// </summary>
		public int NumberOfSteps { get { return _magnifications.Length; } }

		/// <summary>
		/// Gets or sets the current requested zoom step.
		/// </summary>
		public int ZoomStep { get { return _zoomStep; } set { _zoomStep = value; } }

		/// <summary>
		/// Returns the magnification value that corresponds to the requested zoom step.
		/// </summary>
		/// <param name="zoomStep">Requested zoom step.</param>
		/// <returns>Magnification value that corresponds to the requested zoom step.</returns>
		public double GetMagnification(int zoomStep)
		{
			// Zoom steps are 1-based, so step 1 maps to index 0. With four magnifications, steps 1
			// to 4 are valid, and step 0 or step 5 throws IndexOutOfRangeException.
			return _magnifications[(zoomStep -1)];
		}
	}
}
