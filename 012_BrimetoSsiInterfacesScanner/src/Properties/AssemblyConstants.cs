/*
 * Holds internal compile-time string constants for assembly information; because they are const,
 * changes take effect only when the code that uses them is recompiled.
 */
namespace Brimeto.Ssi.Interfaces.Scanner.Properties
{
	/// <summary>
	/// Shared values for the assembly information.
	/// </summary>
	internal static class AssemblyConstants
	{
		internal const string Company = "Brimeto Inc.";
		internal const string Product = "Brimeto Precision SDK";
		internal const string Copyright = "Copyright (c) 2016, Brimeto Inc.";
		internal const string Version = "2018.0.0.0";
		internal const string FileVersion = "2018.0.268.17835";
	}
}
