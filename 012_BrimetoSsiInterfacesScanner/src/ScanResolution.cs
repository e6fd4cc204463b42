using System;
using Brimeto.Ssi.Interfaces.Utilities.Point;
using Brimeto.Ssi.Interfaces.Utilities.Time;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.Scanner
{
	/// <summary>
	/// Base class for the types of resolutions that can be assinged to a scan
	/// </summary>
	public interface IScanResolution : IEquatable<IScanResolution>
	{
        /// <summary>
        /// Return the type of resolution 
        /// </summary>
        ResolutionType ResolutionType
		{
            // Tells a caller which derived interface, such as IResolutionAngular or
            // IResolutionSpatial, the object can be cast to.
            get;
        }
	}

	/// <summary>
	/// Scan resolution based on angles (inverse of resolution defines scan result)
	/// </summary>
	public interface IResolutionAngular : IScanResolution, IEquatable<IScanResolution>
	{
		/// <summary>
		/// Angles describing the interval length between two scan points. Resolution
		/// is an inverse of this.
		/// </summary>
		SphericalAngles IntervalInRadian { get; set; }
	
		/// <summary>
		/// Minimum resolution in radians
		/// </summary>
		SphericalAngles ResolutionMin { get; }

		/// <summary>
		/// Maximum resolution in radians
		/// </summary>
		SphericalAngles ResolutionMax { get; }
	}

	/// <summary>
	/// Scan resolution based on spatial distance between adjoining points.
	/// </summary>
	public interface IResolutionSpatial : IScanResolution, IEquatable<IScanResolution>
	{
		/// <summary>
		/// Distance describing the interval length between two scan points.
		/// </summary>
		double IntervalInMeter { get; set; }

		/// <summary>
		/// Minimum distance that can be used
		/// </summary>
		double ResolutionMin { get; }

		/// <summary>
		/// Maximum distance that can be used
		/// </summary>
		double ResolutionMax { get; }
	}

	/// <summary>
	/// Scan resolution based on preset and angles (inverse of resolution defines scan result)
	/// </summary>
	public interface IResolutionPreset : IScanResolution, IEquatable<IScanResolution>
	{
		/// <summary>
		/// Gets or sets a value that describes the preset scan type.
		/// </summary>
		PresetType PresetType { get; set; }

		/// <summary>
		/// Returns list of scan preset resolution that are supported
		/// </summary>
		System.Collections.Generic.IEnumerable<PresetType> ListSupportedPresetTypes { get; }
	}


	/// <summary>
	/// Scan resolution based on time
	/// </summary>
	public interface IResolutionTimeBased : IScanResolution, IEquatable<IScanResolution>
	{
		/// <summary>
		/// Sets or gets the scan time limit in seconds
		/// </summary>
		TimeSpan TimeLimit { get; set; }

		/// <summary>
		/// Gets the minimum time limit allowed for this parameter set
		/// </summary>
		TimeSpan TimeLimitMin { get; }

		/// <summary>
		/// Gets the maximum time limit allowed for this parameter set
		/// </summary>
		TimeSpan TimeLimitMax { get; }
	}

	/// <summary>
	/// Scan resolution based on the scanner speed
	/// </summary>
	public interface IResolutionSpeed : IScanResolution, IEquatable<IScanResolution>
	{
		/// <summary>
		/// Frequency of the measurements in Hz
		/// </summary>
		double Frequency { get; set; }

		/// <summary>
		/// Minimum frequency in Hz
		/// </summary>
		double FrequencyMin { get; }

		/// <summary>
		/// Maximum frequency in Hz
		/// </summary>
		double FrequencyMax { get; }

		/// <summary>
		/// The velocity of the vertical rotation
		/// </summary>
		double VerticalSpeed { get; set; }

		/// <summary>
		/// The velocity minimum high of the vertical rotation
		/// </summary>
		double VerticalSpeedMin { get; }

		/// <summary>
		/// The velocity maximum high of the vertical rotation
		/// </summary>
		double VerticalSpeedMax { get; }
	}
}
