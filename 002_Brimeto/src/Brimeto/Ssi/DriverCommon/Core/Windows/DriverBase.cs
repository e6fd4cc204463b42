using System;
using System.IO;
using System.Reflection;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverCommon.Core.Windows
{
    /// <summary>
    /// Windows driver base; adds the folder of the platform specific native libraries
    /// (x64 or x86) to the path of the process
    /// </summary>
    public abstract class DriverBase : Brimeto.Ssi.DriverCommon.DriverBase
    {
        /// <summary>
        /// A pointer size of 8 bytes means the process is 64-bit and must load the x64 native
        /// files.
        /// </summary>
        static readonly bool Is64Bit = (IntPtr.Size == 8);

        protected DriverBase(IApplicationLicense license)
            : base(license)
        {
            // adjust path for x64 or x86
            var dir = Path.GetDirectoryName(Assembly.GetAssembly(GetType()).Location);

            if (dir == null)
            {
                return;
            }

            // Only the process environment is changed, so the native library can be found when it
            // first loads, without touching the system path.
            var path = Environment.GetEnvironmentVariable("Path");

            var nativeLibraryDirectory = Path.Combine(dir, Is64Bit ? "x64" : "x86");

            // A check on the contained text stops the folder from being added again when several
            // drivers are built in the same process.
            if (path != null && path.Contains(nativeLibraryDirectory))
            {
                return;
            }

            // When Path is null the result starts with ";", which adds only an empty entry.
            Environment.SetEnvironmentVariable("Path", string.Format("{0};{1}", path, nativeLibraryDirectory), EnvironmentVariableTarget.Process);
        }
    }
}
