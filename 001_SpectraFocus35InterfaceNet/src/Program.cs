using System;
using System.Windows.Forms;

namespace SpectraFocus35InterfaceNet
{
    internal static class Program
    {
        [STAThread]
        private static int Main()
        {
            Application.EnableVisualStyles();
            SdkLicense form;
            try
            {
                form = new SdkLicense();
            }
            catch (Exception e)
            {
                // SdkLicense asks its caller to catch a failure to load the licensing library.
                MessageBox.Show("Unable to load the licensing library: " + e.Message, "SDK License");
                return 1;
            }
            Application.Run(form);
            return 0;
        }
    }
}
