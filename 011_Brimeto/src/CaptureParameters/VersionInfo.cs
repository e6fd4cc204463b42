/*
 * Internal string constants hold the build's identity text; being const, they can serve as
 * attribute arguments within this assembly.
 */
namespace CaptureParameters
{
    internal static class VersionInfo
    {
        internal const string CompanyName = "Brimeto Inc.";

        internal const string ProductName = "Brimeto Precision SDK";

        internal const string Copyright = "Copyright (c) 2016, Brimeto Inc.";

        internal const string AssemblyVersion = "2018.0.0.0";

        internal const string BuildVersion = "2018.0.268.17835";
    }
}
