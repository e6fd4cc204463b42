namespace App.Calibration
{
	/// <summary>
	/// Constants feed the assembly attributes; AssemblyVersion stays fixed while BuildVersion
	/// changes per build.
	/// </summary>
	internal static class BuildInfo
	{
		internal const string Company = "Brimeto Inc.";

		internal const string Product = "Brimeto Precision SDK";

		internal const string Copyright = "Copyright (c) 2016, Brimeto Inc.";

		internal const string AssemblyVersion = "2018.0.0.0";

		internal const string BuildVersion = "2018.0.268.17835";
	}
}
