// Stand-in for the maker's licensing library (Brimeto.Licensing.V1 and Brimeto.Licensing.Windows),
// which is not in this repository and is served by no registry. It holds only the members that
// part 001 calls. The serial is this machine's id; no licence key exists here, so every licence
// file is refused, and the licence server behind FetchLicenseOnline always refuses.
using System;
using System.IO;
using Brimeto.Licensing.V1;

namespace Brimeto.Licensing.V1
{
    public enum Status
    {
        OK,
        SerialUnavailable,
        LicenseFileUnreadable,
        LicenseInvalid,
        ServerRefused,
    }

    public class SerialInfo
    {
        public Status Status { get; internal set; }
        public string Serial { get; internal set; }
    }

    public class LicenseInfo
    {
        public Status Status { get; internal set; }
    }

    public interface ILicensing
    {
        SerialInfo SerialNumber { get; }
        LicenseInfo GetLicense(string path);
        LicenseInfo FetchLicenseOnline();
    }
}

namespace Brimeto.Licensing.Windows
{
    public static class LicensingFactory
    {
        public static ILicensing CreateV1Licensing()
        {
            return new HostLicensing();
        }
    }

    internal class HostLicensing : ILicensing
    {
        // The file that holds this machine's id; the native licensing stand-in reads the same one.
        internal static string MachineIdFile =>
            Environment.GetEnvironmentVariable("BRIMETO_MACHINE_ID_FILE") ?? "/etc/machine-id";

        public SerialInfo SerialNumber
        {
            get
            {
                try
                {
                    string serial = File.ReadAllText(MachineIdFile).Trim();
                    if (serial.Length > 0)
                        return new SerialInfo { Status = Status.OK, Serial = serial };
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                }
                return new SerialInfo { Status = Status.SerialUnavailable };
            }
        }

        public LicenseInfo GetLicense(string path)
        {
            try
            {
                File.ReadAllBytes(path);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                return new LicenseInfo { Status = Status.LicenseFileUnreadable };
            }
            // No licence key exists here, so no file can be verified.
            return new LicenseInfo { Status = Status.LicenseInvalid };
        }

        public LicenseInfo FetchLicenseOnline()
        {
            // The licence server stand-in refuses every request.
            return new LicenseInfo { Status = Status.ServerRefused };
        }
    }
}
