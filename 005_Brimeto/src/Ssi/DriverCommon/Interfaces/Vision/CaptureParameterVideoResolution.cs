using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
	/// <summary>
	/// The Video Resolution Capture Parameter contains the desired resolution of the video capture.
	/// </summary>
	public class CaptureParameterVideoResolution : ICaptureParameterVideoResolution
	{
		/// <summary>
		/// The sequence is kept as given. If it is a lazy query, it is enumerated again on each
		/// list or support check.
		/// </summary>
		private readonly IEnumerable<Resolution> _supportedResolutions;
		private Resolution _resolution;

		/// <summary>
		/// Constructor for the class.
		/// </summary>
		/// <param name="supportedResolutions">List of supported video resolutions.</param>
		/// <param name="defaultResolution">Video resolution to start with.</param>
		public CaptureParameterVideoResolution(IEnumerable<Resolution> supportedResolutions, Resolution defaultResolution)
		{
			_supportedResolutions = supportedResolutions;
			// The default is not checked against the supported list, so a Resolution outside it is
			// accepted.
			Resolution = defaultResolution;
		}

		/// <summary>
		/// Returns the type of Capture Parameter.
		/// </summary>
		public CaptureParameterType Type { get { return CaptureParameterType.VideoResolution; } }

		/// <summary>
		/// Returns a list of Resolutions supported in the current capture settings.
		/// </summary>
		/// <returns>List of Resolutions supported in the current capture settings.</returns>
		public IEnumerable<Resolution> ListSupportedResolutions()
		{		
			// The caller gets the same sequence instance that was passed in, not a copy.
			return _supportedResolutions;
		}

		/// <summary>
		/// Checks if a Video Resolution is supported by the camera.
		/// </summary>
		/// <param name="videoResolution">Video Resolution to check is supported by the camera.</param>
		/// <returns>True if Video Resolution is supported; False otherwise.</returns>
		public bool IsSupported(Resolution videoResolution)
		{
			// Contains uses the default equality of Resolution. An empty list makes every check
			// return false.
			return ListSupportedResolutions().Contains(videoResolution);
		}

		/// <summary>
		/// Gets or sets the video resolution.
		/// </summary>
		public Resolution Resolution { get { return _resolution; } set { _resolution = value; } }
	}
}
