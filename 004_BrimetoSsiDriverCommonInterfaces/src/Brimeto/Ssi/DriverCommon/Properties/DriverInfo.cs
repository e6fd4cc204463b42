using System;

namespace Brimeto.Ssi.DriverCommon.Properties
{
    /// <summary>
    /// Attribute that defines the version of this driver.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyVersionAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyVersionAttribute"/> class.
        /// </summary>
        /// <param name="version">The version.</param>
        /// <exception cref="System.ArgumentNullException">version</exception>
        public AssemblyVersionAttribute(string version)
        {
            // A null version is rejected here, but an empty string is accepted.
            if (version == null)
                throw new ArgumentNullException("version");

            Version = version;
        }
        /// <summary>
        /// Gets the version.
        /// </summary>
        /// <value>The version.</value>
        public string Version { get; private set; }
    }

    /// <summary>
    /// Provides constants specific to the built driver.
    /// </summary>
    internal static class DriverInfo
    {
        /// <summary>
        /// These are internal compile-time constants, copied into the assemblies that use them. A
        /// change only takes effect after those assemblies are rebuilt.
        /// </summary>
        internal const string CompanyName = "Brimeto Inc.";
        internal const string ProductName = "Brimeto Precision SDK";
        internal const string CopyrightNotice = "Copyright (c) 2016, Brimeto Inc.";
        internal const string FileVersion = "2018.0.0.0";
        internal const string InformationalVersion = "2018.0.268.17835";
    }
}
