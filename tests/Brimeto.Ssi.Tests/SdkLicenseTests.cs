using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SpectraFocus35InterfaceNet;
using Xunit;

namespace Brimeto.Ssi.Tests
{
    // Part 001's licence dialog, built as Program builds it, under Xvfb. Mono's modal dialogs are answered
    // from a timer that runs inside their message loop.
    [Collection("Host serial")]
    public class SdkLicenseTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static string Click(string button, string fileToChoose = null, bool deleteOnceChosen = false)
        {
            string message = null;
            var form = new SdkLicense();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        message = (string)open.GetType().GetField("msgbox_text", Private).GetValue(open);
                        open.Close();
                    }
                    else if (open.GetType().Name == "DialogForm")
                    {
                        object dialog = open.GetType().GetField("owner", Private).GetValue(open);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = fileToChoose;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
                        if (deleteOnceChosen)
                            File.Delete(fileToChoose);
                    }
                }
            };
            timer.Start();
            typeof(SdkLicense).GetMethod(button + "_Click", Private).Invoke(form, new object[] { form, EventArgs.Empty });
            timer.Dispose();
            form.Dispose();
            return message;
        }

        [Fact]
        public void DialogShowsThisHostsSerial()
        {
            var form = new SdkLicense();
            Assert.Equal(File.ReadAllText("/etc/machine-id").Trim(), form.Controls["guidEd"].Text);
        }

        [Fact]
        public void DialogShowsTheStatusWhenTheSerialCannotBeRead()
        {
            Environment.SetEnvironmentVariable("BRIMETO_MACHINE_ID_FILE", "/nonexistent/machine-id");
            try
            {
                Assert.Equal("Error: SerialUnavailable", new SdkLicense().Controls["guidEd"].Text);
            }
            finally
            {
                Environment.SetEnvironmentVariable("BRIMETO_MACHINE_ID_FILE", null);
            }
        }

        [Fact]
        public void ImportRefusesALicenseFileWithoutKey()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<License/>");
            Assert.Equal("Error: LicenseInvalid", Click("importLicenseBt", file));
        }

        [Fact]
        public void ImportOfAMissingFileGivesItsOwnStatus()
        {
            // The file dialog itself insists on an existing file, so the file goes once it is chosen.
            string file = Path.GetTempFileName();
            Assert.Equal("Error: LicenseFileUnreadable", Click("importLicenseBt", file, deleteOnceChosen: true));
        }

        [Fact]
        public void FetchOnlineShowsTheServersRefusal()
        {
            Assert.Equal("Error: ServerRefused", Click("fetchLicenseOnlineBt"));
        }
    }
}
