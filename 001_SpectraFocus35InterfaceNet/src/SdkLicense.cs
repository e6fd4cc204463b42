/*
 * Shows this host's licensing serial and lets the user install a license, either from a chosen
 * file or fetched online. One licensing object is created in the constructor and shared by both
 * button handlers. Importing from a file needs administrator rights. Without them, the form tries
 * to relaunch the executable elevated and exits this instance only if that launch call succeeds.
 * Each operation reports its resulting status in a message box.
 */
using Brimeto.Licensing.V1;
using Brimeto.Licensing.Windows;
using System;
using System.Diagnostics;
using System.Security.Principal;
using System.Windows.Forms;


namespace SpectraFocus35InterfaceNet
{
    public partial class SdkLicense : Form
    {
        // This form expect the call to be done in a try / catch block in case the DLL could not be loaded
        private ILicensing mLic;

        public SdkLicense()
        {
            InitializeComponent();
            // Created once here; both click handlers rely on this instance, so they depend on the
            // constructor having completed.
            mLic = LicensingFactory.CreateV1Licensing();
            SerialInfo si = mLic.SerialNumber;
            if (si.Status == Status.OK)
            {
                guidEd.Text = si.Serial;
            }
            else
            {
                // When no serial is available, the box shows the failing status instead, so the
                // form still opens.
                guidEd.Text = "Error: " + si.Status;
            }
        }

        /// <summary>
        /// Check whether the application runs with administrator privilege
        /// </summary>
        private static bool IsAdministrator()
        {
            return (new WindowsPrincipal(WindowsIdentity.GetCurrent()))
                .IsInRole(WindowsBuiltInRole.Administrator);
        }

        private static void RunasAdministrator()
        {
            try
            {
                // Launch itself as administrator
                ProcessStartInfo proc = new ProcessStartInfo();
                proc.FileName = Application.ExecutablePath;
                proc.Arguments = string.Empty;
                proc.UseShellExecute = true;
                // The runas verb requires UseShellExecute to be true and requests elevation
                // through the system prompt.
                proc.Verb = "runas";

                Process.Start(proc);
            }
            catch (Exception)
            {
                // If the launch fails or the user declines the prompt, Process.Start throws and
                // this instance keeps running without exiting.
                return;
            }

            // Quit, the elevated process takes over
            Application.Exit();
        }

        private void importLicenseBt_Click(object sender, EventArgs e)
        {
            if (!IsAdministrator())
            {
                MessageBox.Show("Import license needs app running as Administrator");
                RunasAdministrator();
                // Nothing is imported here; after a successful relaunch this instance is already
                // exiting.
                return;
            }

            OpenFileDialog ofd = new OpenFileDialog();
            DialogResult res = ofd.ShowDialog();
            // Cancelling the file dialog leaves everything unchanged.
            if (res == DialogResult.OK)
            {
                // Import the license file
                LicenseInfo li = mLic.GetLicense(ofd.FileName);
                if (li.Status == Status.OK)
                {
                    MessageBox.Show("License file imported");
                }
                else
                {
                    MessageBox.Show("Error: " + li.Status);
                }
            }
        }

        private void fetchLicenseOnlineBt_Click(object sender, EventArgs e)
        {
            // Fetch this host's license from the license server
            LicenseInfo li = mLic.FetchLicenseOnline();
            // Uses the same status handling as the file import, but no administrator check is made
            // first.
            if (li.Status == Status.OK)
            {
                MessageBox.Show("License file imported");
            }
            else
            {
                MessageBox.Show("Error: " + li.Status);
            }
        }
    }
}
