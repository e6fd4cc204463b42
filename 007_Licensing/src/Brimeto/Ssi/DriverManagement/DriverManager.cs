using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

using Licensing;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverManagement
{
	/// <summary>
	/// Class used to identify an ISV application and handle License inquiries from SSI modules
	/// <remarks>
	/// For an application to participate in the SSI framework, it must have an instance of this object with the proper app ID
	/// so that the SSI modules are able to interact with the application (i.e. get license info, required input, etc.)
	/// </remarks>
	/// </summary>
	public class DriverManager : DriverManagerBase
	{
	    /// <summary>
	    /// <see cref="Brimeto.Ssi.ApplicationIdentification.ApplicationIdentification"/>
		/// </summary>
        /// <param name="isvDetails">Details of application that is using the SSI driver manager</param>
	    public DriverManager(IIsvDetails isvDetails) : base(isvDetails)
        {
            // Setup lookup to build up a license
            base.d = CreateLicense;

            // Define where the application configuration file is found
            base.e = GetConfigPath;
        }

        /// <summary>
        /// Gets the serial number of the host device
        /// </summary>
        /// <returns>HostID of host device</returns>
        /// <exception cref="LicenseException">Failure to retrieve host serial baked with licensing dll</exception>
        public override string GetHostSerial()
        {
            try
            {
                return NativeLicenseApi.GetHostSerialNumber();
            }
            catch (NativeLicenseApi.NativeLibraryException e)
            {
                throw new LicenseException("Unable to load licensing dll. Maybe not installed", e);
            }
        }

        /// <summary>
        /// Use instance method instead
        /// </summary>
        /// <returns>HostID of host device</returns>
        /// <exception cref="LicenseException">Failure to retrieve host serial baked with licensing dll</exception>
        [Obsolete("This method is marked for deletion. Use the instance method GetHostSerial() or its asynchronous variant.")]
#pragma warning disable IDE1006 // Naming Styles
        public static string GetHostSerialNumber()
#pragma warning restore IDE1006 // Naming Styles
        {
            try
            {
                return NativeLicenseApi.GetHostSerialNumber();
            }
            catch (NativeLicenseApi.NativeLibraryException e)
            {
                throw new LicenseException("Unable to load licensing dll. Maybe not installed", e);
            }
        }

        /// <summary>
        /// Gets a fully qualified path to RELTM license
        /// <remarks>
        ///		For desktop, the license is located in the local machine hive at Software\\Brimeto Mobile\\Files.  This key contains
        ///		a value called "License".  This value contains a full path to the license filename.  This method is necessary
        ///		because MSI does not correctly transfer this registry value to 64 bit desktop machines.  If the value is not, 
        ///		found, this method returns the physical path that has been defined via RELTM historically and by regular use.
        ///	</remarks>
        /// </summary>
        /// <returns>Fully qualified path to license</returns>
        public static string GetLicenseLocation()
        {
            string location = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\Brimeto Mobile\\Files", "License",
                                                                null) as string;
            if (String.IsNullOrEmpty(location))
            {
                // The fallback path is built from folder 38 through GetPersonalFolder.
                location = FolderPaths.GetPersonalFolder() + @"\Brimeto\Common\License.xml";
            }
            return location;
        }
        internal static string GetConfigPath()
        {
            string fname = AppDomain.CurrentDomain.FriendlyName;
            // CodeBase is used here, so the config file is expected beside this assembly and named
            // after the app domain's friendly name, e.g. "App.exe" gives "App.exe.config".
            // CodeBase is a URI; its local path is the plain path.
            string fullname = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath), fname + ".config");
            return fullname;
        }
        internal static IApplicationLicense CreateLicense(IIsvDetails e)
        {
            // These three application IDs get a NoLicenseLicense and never touch the validator or
            // the native licensing library.
            if (e.ApplicationId == "3C4E1054-7743-4910-8DEA-DCEE627B753F")
            {
                return new NoLicenseLicense(e.ApplicationId, "F73D10BA-7866-4a45-8C8F-3211698003C6");
            }
            if (e.ApplicationId == "41636AD5-B9C1-4AF3-9A7A-2379DCFB9405")
            {
                return new NoLicenseLicense(e.ApplicationId, "F73D10BA-7866-4a45-8C8F-3211698003C6");
            }
            if (e.ApplicationId == "FC86389A-4601-44DA-8879-EED6460ACDA0")
            {
                return new NoLicenseLicense(e.ApplicationId, "F73D10BA-7866-4a45-8C8F-3211698003C6");
            }
            // Failures while building the validator become a LicenseException, and any
            // LicenseException passes through as it is.
            LicenseValidator validator;
            try
            {
                validator = new LicenseValidator(new DeviceIdentity());
            }
            catch (LicenseException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new LicenseException(exception.Message);
            }
            // The serial is read here without the wrapping that GetHostSerial applies, so a native
            // library failure comes out as NativeLibraryException.
            return new ApplicationLicenseAdapter(validator, e.ApplicationId, NativeLicenseApi.GetHostSerialNumber());
        }
        internal static class FolderPaths
        {
            [DllImport("shell32.dll", EntryPoint = "SHGetSpecialFolderPath")]
            private static extern int SHGetSpecialFolderPathDesktop(IntPtr hwndOwner, StringBuilder path, int folder, int create);

            [DllImport("coredll.dll", EntryPoint = "SHGetSpecialFolderPath")]
            private static extern int SHGetSpecialFolderPathDevice(IntPtr hwndOwner, StringBuilder path, int folder, int create);

            private const int ProgramFilesFolderId = 38;

            public static string GetPersonalFolder()
            {
                // Passes the literal 38, the same value as ProgramFilesFolderId.
                return GetSpecialFolder(38);
            }
            private static string GetSpecialFolder(int folder)
            {
                // The buffer is sized to 255 characters and the call's return value is not
                // checked, so a failed lookup yields whatever the buffer holds.
                StringBuilder path = new StringBuilder(255);
                try
                {
                    // The coredll.dll import is tried first; only a DllNotFoundException moves on
                    // to shell32.dll, and any other exception reaches the caller.
                    FolderPaths.SHGetSpecialFolderPathDevice(IntPtr.Zero, path, folder, 0);
                    return path.ToString();
                }
                catch (DllNotFoundException)
                {
                    FolderPaths.SHGetSpecialFolderPathDesktop(IntPtr.Zero, path, folder, 0);
                    return path.ToString();
                }
            }
        }

        /// <summary>
        /// Maps native licensing codes to this framework's negative codes, e.g. 8 gives -12 and 20
        /// gives -2; any code not listed, including 0, gives -1.
        /// </summary>
        internal static int MapReturnCode(int f)
        {
            switch (f)
            {
                case 2:
                    return -15;
                case 8:
                    return -12;
                case 16:
                    return -22;
                case 18:
                    return -14;
                case 19:
                    return -29;
                case 20:
                    return -2;
                case 21:
                    return -23;
                default:
                    return -1;
            }
        }
    }
}
