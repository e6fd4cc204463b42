using System;
using System.IO;
using System.Reflection;
using Brimeto.Ssi.DriverManagement;
using Licensing;
using Microsoft.Win32;
using Xunit;

namespace Brimeto.Ssi.Tests
{
    // The host serial's file and the registry are the process's and machine's: these tests run alone.
    [CollectionDefinition("Host serial", DisableParallelization = true)]
    public class HostSerialCollection
    {
    }

    // Part 007's DriverManager gives the application its licence, the host serial and the licence
    // location. No licence key exists here, so every licence refuses.
    [Collection("Host serial")]
    public class LicensingTests
    {
        private const string LicenseKey = "HKEY_LOCAL_MACHINE\\Software\\Brimeto Mobile\\Files";

        private static readonly string Serial = File.ReadAllText("/etc/machine-id").Trim();

        private class Isv : IIsvDetails
        {
            public string ApplicationId { get; set; }
        }

        [Fact]
        public void DriverManagerGivesTheApplicationItsLicenceAndTheHostSerial()
        {
            var manager = new DriverManager(new Isv { ApplicationId = "0D5A3B8E-5B8C-4E61-9D3F-2A7C1E4B6F90" });
            IApplicationLicense license = manager.ApplicationLicense;
            Assert.Equal("Licensing.ApplicationLicenseAdapter", license.GetType().FullName);
            Assert.Equal("0D5A3B8E-5B8C-4E61-9D3F-2A7C1E4B6F90", license.ApplicationId);
            Assert.Equal(Serial, license.HostSerialNumber);
            Assert.Equal(Serial, manager.GetHostSerial());
            Assert.Equal(Serial, DriverManager.GetHostSerialNumber());
            Assert.EndsWith(".config", manager.ConfigurationPath);
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(manager.ConfigurationPath), "Brimeto.Ssi.dll")));
        }

        [Theory]
        [InlineData("3C4E1054-7743-4910-8DEA-DCEE627B753F")]
        [InlineData("41636AD5-B9C1-4AF3-9A7A-2379DCFB9405")]
        [InlineData("FC86389A-4601-44DA-8879-EED6460ACDA0")]
        public void TheNamedApplicationsGetNoLicenseLicense(string applicationId)
        {
            IApplicationLicense license = new DriverManager(new Isv { ApplicationId = applicationId }).ApplicationLicense;
            Assert.Equal("Licensing.NoLicenseLicense", license.GetType().FullName);
            Assert.Equal(applicationId, license.ApplicationId);
            Assert.Equal("F73D10BA-7866-4a45-8C8F-3211698003C6", license.HostSerialNumber);
        }

        [Fact]
        public void TheLicenceFileAtTheRegisteredLocationAllowsNothingWithoutKey()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<License/>");
            Registry.SetValue(LicenseKey, "License", file);
            try
            {
                Assert.Equal(file, DriverManager.GetLicenseLocation());
                IApplicationLicense license = new DriverManager(new Isv { ApplicationId = "any" }).ApplicationLicense;
                Assert.False(license.IsSensorDriverAllowed("S7"));
                Assert.False(license.IsTotalStationAdvancedAllowed());
                Assert.False(license.IsGNSSAdvancedAllowed());
            }
            finally
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Brimeto Mobile\\Files", true))
                    key.DeleteValue("License");
                File.Delete(file);
            }
        }

        [Fact]
        public void TheApplicationsLicenceRefusesToLoadADriver()
        {
            // The whole chain: 007's licence, 008's adapter handed to the native driver manager, which asks it.
            IApplicationLicense license = new DriverManager(new Isv { ApplicationId = "any" }).ApplicationLicense;
            Assert.Equal(2, Assert.Throws<SsiException>(() => new TestDriver(license)).ErrorCode);
        }

        [Fact]
        public void AMissingLicensingLibraryGivesLicenseException()
        {
            // A copy of this library in a folder without the native licensing library.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string copy = Path.Combine(folder, "Brimeto.Ssi.dll");
            File.Copy(typeof(DriverManager).Assembly.Location, copy);
            MethodInfo getHostSerial = Assembly.LoadFile(copy).GetType(typeof(DriverManager).FullName).GetMethod("GetHostSerialNumber");
            Exception e = Assert.Throws<TargetInvocationException>(() => getHostSerial.Invoke(null, null)).InnerException;
            Assert.Equal(typeof(LicenseException).FullName, e.GetType().FullName);
            Assert.Equal("NativeLibraryException", e.InnerException.GetType().Name);
        }
    }
}
