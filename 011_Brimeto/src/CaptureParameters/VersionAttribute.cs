/*
 * Assembly-level attribute that carries one product version string, fixed when the attribute is
 * constructed.
 */
namespace CaptureParameters
{
    using System;

    /// <summary>
    /// Marked the assembly with an product version.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class VersionAttribute : System.Attribute
    {
        private string version;

        /// <summary>
        /// A null version throws ArgumentNullException, while an empty string is stored as given.
        /// </summary>
        public VersionAttribute(string version)
        {
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            this.Version = version;
        }

        public string Version
        {
            get
            {
                return this.version;
            }

            private set
            {
                this.version = value;
            }
        }
    }
}
