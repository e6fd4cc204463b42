/*
 * Declares the proxy-side enums for point format, preset, resolution type and scan state. It also
 * holds assembly metadata constants and an attribute that carries a version string for the
 * assembly.
 */
using System;
using System.Reflection;

// The assembly attributes that stood here are left out: one assembly holds one set, 010's AssemblyInfo.cs.

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper
{
	/// <summary>
	/// The scanner bridge maps these to managed point formats; only the two formats with luminance
	/// have a conversion branch there.
	/// </summary>
	public enum PointFormatTypeProxy
	{
		PointFormat_CartesianCoordinates,
		PointFormat_CartesianCoordinatesAndLuminance,
		PointFormat_CartesianCoordinatesLuminanceRGB,
	}
}

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper
{
	public enum PresetTypeProxy
	{
		PresetType_Coarse,
		PresetType_Standard,
		PresetType_Fine,
		PresetType_SuperFine,
	}
}

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper
{
	public enum ResolutionTypeProxy
	{
		ResolutionType_Angular,
		ResolutionType_Spatial,
		ResolutionType_PresetAngles,
		ResolutionType_PresetSpatials,
		ResolutionType_TimeBased,
		ResolutionType_Speed,
	}
}

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper
{
	/// <summary>
	/// Mapped to the managed ScanState by the bridge's two-way table, both for state reads and for
	/// state-change callbacks.
	/// </summary>
	public enum ScanStateProxy
	{
		ScanState_Idle,
		ScanState_Starting,
		ScanState_Running,
		ScanState_Suspending,
		ScanState_Suspended,
		ScanState_Resuming,
		ScanState_Stopping,
	}
}


namespace App.Scanning
{
internal static class AssemblyMetadata
{
	internal const string Company = "Brimeto Inc.";
	internal const string FlowTable = "Brimeto Precision SDK";
	internal const string Copyright = "Copyright (c) 2016, Brimeto Inc.";
	internal const string FileVersion = "2018.0.0.0";
	internal const string AssemblyVersion = "2018.0.268.17835";
}
}

namespace App.Scanning
{
/// <summary>
/// AllowMultiple is false, so the attribute may appear at most once on an assembly.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
internal class VersionInfoAttribute : Attribute
{
	private string version;

	#region Properties

	public string Version
	{
		get
		{
			return version;
		}

		private set
		{
			version = value;
		}
	}

	#endregion

	public VersionInfoAttribute(string version)
	{
		// A null version is rejected at construction, so an attribute built through this
		// constructor never has a null Version.
		if (version == null)
		{
			throw new ArgumentNullException("version");
		}
		Version = version;
	}
}
}
