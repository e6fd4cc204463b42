using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SpectraFocus35InterfaceNet;
using Xunit;

namespace Brimeto.Ssi.Tests
{
    public class SdkLicenseTests
    {
        [Fact]
        public void DialogShowsThisHostsSerial()
        {
            var form = new SdkLicense();
            Assert.Equal(System.IO.File.ReadAllText("/etc/machine-id").Trim(), form.Controls["guidEd"].Text);
        }
    }
}
