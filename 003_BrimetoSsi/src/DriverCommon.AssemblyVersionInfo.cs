/*
 * Declares empty namespaces, an attribute that holds an assembly's version string, and constant
 * build metadata strings for that assembly.
 */
namespace Brimeto.Ssi { }
namespace Brimeto.Ssi.DriverCommon { }
namespace Metadata {

    /// <summary>
    /// With AllowMultiple = false, an assembly can carry this attribute at most once.
    /// </summary>
    [global::System.AttributeUsage(
        global::System.AttributeTargets.Assembly,
        AllowMultiple = false)]
    internal sealed class AssemblyVersionAttribute : global::System.Attribute {

        public AssemblyVersionAttribute(string version) {
            // A null version is rejected here, so Version is never null after construction.
            if (version == null) {
                throw new global::System.ArgumentNullException("version");
            }
            Version = version;
        }

        public string Version { get; private set; }
    }
    internal static class BuildInfo {
        internal const string Company = "Brimeto Inc.";
        internal const string Product = "Brimeto Precision SDK";
        internal const string Copyright = "Copyright (c) 2016, Brimeto Inc.";
        internal const string AssemblyVersion = "2018.0.0.0";
        internal const string FileVersion = "2018.0.268.17835";
    }

}
