using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

[assembly: System.Runtime.Versioning.ComponentGuarantees(System.Runtime.Versioning.ComponentGuaranteesOptions.Stable | System.Runtime.Versioning.ComponentGuaranteesOptions.SideBySide)]

namespace Versioning {
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    class InternalVersionAttribute : Attribute {

        public string InternalVersion { get; private set; }

        public InternalVersionAttribute(string version) {
            if (version == null)
                throw new ArgumentNullException("version");

            this.InternalVersion = version;
        }
    }
}

//// ====================================================================================
//// NOTE: Do not edit BrimetoMath/Windows/Version.cs manually.
//// Contents of this file will be overwritten with output from build:genVersion.
//// GenerateVersionClass task will regenerate this file with correct values
//// ====================================================================================
