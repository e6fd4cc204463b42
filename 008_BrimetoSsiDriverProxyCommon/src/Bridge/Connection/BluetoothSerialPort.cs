using System;
using System.Management;
using System.Linq;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    /// <summary>
    /// Allows to query WMI and obtain information relevant to BT serial ports.
    /// </summary>
	public static class BluetoothSerialPort
	{
        /// <summary>
        /// The GUID is the Bluetooth Serial Port Profile class; the doubled braces survive
        /// string.Format as literal braces, and {0} becomes the COM number, so port 5 matches
        /// captions ending in "(COM5)".
        /// </summary>
        const string _Query = "SELECT Caption,PNPDeviceID FROM Win32_PnPEntity WHERE PNPDeviceID LIKE 'BTHENUM\\\\{{00001101-0000-1000-8000-00805F9B34FB}}%' AND Caption LIKE '%(COM{0})'";
        /// <summary>
        /// Tries to get the address for a given port.
        /// </summary>
        /// <returns>The matching address or null</returns>
        public static string PortToAddress(int port)
		{
            // Any WMI failure is swallowed and treated as no match, so callers get null instead of
            // an exception.
            try
            {
                var searcher = new ManagementObjectSearcher(new SelectQuery(string.Format(_Query, port)));

                foreach (var mo in searcher.Get())
                {
                    object pnpDeviceID = mo["PNPDeviceID"];
                    // The address is the last '&' segment of the device ID up to its first '_'; a
                    // result that is not 12 characters long is skipped.
                    string address = pnpDeviceID != null ? pnpDeviceID.ToString().Split('&').Last().Split('_').First() : null;
                    if (address != null && (address.Length == 12))
                    {
                        // An all-zero address shows up on entries with no paired remote device, so
                        // the search continues past it.
                        if (address != "000000000000")
                        {
                            return address;
                        }
                    }
                }
            }
            catch (Exception) { }

            return null;
		}
	}
}
