/*
 * Reports whether an XBay is present by asking the native Yuma2Api library for a status code; any
 * exception counts as absent.
 */
using System;
using System.Runtime.InteropServices;

namespace Licensing
{
    internal static class XBayNative
    {
        enum XBayStatus : int
        {
            Success = 0
        }
        
        [DllImport("Yuma2Api.dll", EntryPoint = "QueryXBayStatus")]
        private static extern XBayStatus QueryXBayStatus(out byte status);
        
        internal static bool IsXBayPresent()
        {
            try
            {
                byte bs;
                // Only the returned code is compared with Success; the status byte is ignored.
                return QueryXBayStatus(out bs) == XBayStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
