using System;

namespace Version
{
    #region Definitions

    /// <summary>
    /// These are const values, so they are copied into any code that uses them at compile time.
    /// </summary>
    internal static class VersionInfo
    {
        internal const string Company = "Brimeto Inc.";
        internal const string Product = "Brimeto Precision SDK";
        internal const string Copyright = "Copyright (c) 2016, Brimeto Inc.";


        // General constants
        internal const string Version = "2018.0.0.0";
        /// <summary>
        /// Version keeps only the major part, while FullVersion carries the build and revision
        /// parts as well.
        /// </summary>
        internal const string FullVersion = "2018.0.268.17835";
    }

    /// <summary>
    /// The custom attribute used to define a library version.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyVersionAttribute: Attribute
    {
        #region Constructors
        /// <summary>
        /// Construct a version custom attribute object to carry the version
        /// information.
        /// </summary>
        /// <param name="version">Version in the form of x.x.x.x, example "1.2.3.4"</param>
        public AssemblyVersionAttribute(string version)
        {
            // Only null is rejected. An empty or malformed string is stored as it is, with no
            // x.x.x.x check.
            if (version == null)
                throw new ArgumentNullException("version");

            Version = version;
        }
        #endregion

        #region AssemblyVersionAttribute Members

        private string _Version;
        /// <summary>
        /// Version of the library in the x.x.x.x format.
        /// </summary>
        public string Version
        {
            get { return _Version; }
            // The setter is private, so the value cannot change after construction.
            private set
            {
                _Version = value;
            }
        }
        #endregion
    }
    #endregion
}
