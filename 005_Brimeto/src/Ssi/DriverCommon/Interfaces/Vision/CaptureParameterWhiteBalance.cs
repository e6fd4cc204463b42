using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
	/// <summary>
	/// The White Balance Capture Parameter contains the desired white balance setting for an image capture. 
	/// </summary>
	public class CaptureParameterWhiteBalance : ICaptureParameterWhiteBalance
	{
		/// <summary>
		/// The sequence is kept as given, so a lazy source is enumerated again on every call to
		/// IsSupported.
		/// </summary>
		private readonly IEnumerable<WhiteBalanceType> _supportedTypes;
		private WhiteBalanceType _whiteBalanceType;

		/// <summary>
		/// Constructor for the class.
		/// </summary>
		/// <param name="supportedTypes">List of supported white balance types.</param>
		/// <param name="defaultWhiteBalance">Default white balance to use. Needs to be in list of supported types</param>
		public CaptureParameterWhiteBalance(IEnumerable<WhiteBalanceType> supportedTypes, WhiteBalanceType defaultWhiteBalance)
		{
			_supportedTypes = supportedTypes;
			// The constructor does not check the stated rule that the default must be in the
			// supported list.
			WhiteBalanceType = defaultWhiteBalance;
		}

		/// <summary>
		/// Returns the type of Capture Parameter.
		/// </summary>
		public CaptureParameterType Type { get { return CaptureParameterType.WhiteBalance; } }

		/// <summary>
		/// Returns a list of WhiteBalanceTypes supported in the current capture settings. 
		/// </summary>
		/// <returns>List of WhiteBalanceTypes supported in the current capture settings.</returns>
		public IEnumerable<WhiteBalanceType> ListSupportedWhiteBalanceTypes()
		{		
			// The caller gets the same sequence instance that was passed in.
			return _supportedTypes;
		}

		/// <summary>
		/// Checks if a WhiteBalanceType is supported by the camera. 
		/// </summary>
		/// <param name="whiteBalanceType">White balance type to check support for.</param>
		/// <returns>True if type is supported.</returns>
		public bool IsSupported(WhiteBalanceType whiteBalanceType)
		{
			// This is a linear search over the supported types. An empty sequence always gives
			// false.
			return ListSupportedWhiteBalanceTypes().Contains(whiteBalanceType);
		}

		/// <summary>
		/// Gets or sets the white balance type.
		/// </summary>
		public WhiteBalanceType WhiteBalanceType { get { return _whiteBalanceType; } set { _whiteBalanceType = value; } }
	}
}
