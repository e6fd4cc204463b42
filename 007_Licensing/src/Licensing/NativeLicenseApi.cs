using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Licensing
{
    /// <summary>
    /// The native licensing library. When it can't be loaded, its calls throw NativeLibraryException.
    /// </summary>
    internal static class NativeLicenseApi
    {
        [DllImport("Brimeto.Licensing.Native.dll", EntryPoint = "GetHostSerialNumber")]
        private static extern int NativeGetHostSerialNumber(StringBuilder serial, int size);

        /// <summary>
        /// Gets the serial number of this host; LicenseException when the library can't read it.
        /// </summary>
        public static string GetHostSerialNumber()
        {
            StringBuilder serial = new StringBuilder(256);
            int result;
            try
            {
                result = NativeGetHostSerialNumber(serial, serial.Capacity);
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                throw new NativeLibraryException(e);
            }
            if (result != 0)
                throw new LicenseException("Unable to read the host serial number");
            return serial.ToString();
        }

        /// <summary>
        /// The native licensing library or its entry point can't be loaded.
        /// </summary>
        public class NativeLibraryException : Exception
        {
            public NativeLibraryException(Exception innerException)
                : base(innerException.Message, innerException)
            {
            }
        }
    }
}
