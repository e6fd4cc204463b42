using Brimeto.Ssi.Connection;


namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// ConnectionParameter class for USB type connections (Vendor ID, Product ID).
    /// </summary>
    public class ConnectionParameterUSBSettings : IConnectionParameterUSBSettings
    {
        #region Implementation of IConnectionParameterUSBSettings

        /// <summary>
        /// USB Vendor ID.
        /// </summary>
        /// <value>int</value>
        public virtual int VendorId { get; set; }

        /// <summary>
        /// USB Product ID.
        /// </summary>
        /// <value>int</value>
        public virtual int ProductId { get; set; }

        /// <summary>
        /// Transport layer of the connection.
        /// </summary>
        /// <value>ICommunicator</value>
        public virtual ICommunicator Communicator { get; set; }

        /// <summary>
        /// Type of the connection parameter.
        /// </summary>
        /// <value>ConnectionParameterType.UsbSettings</value>
        public ConnectionParameterType Type
        {
            // VendorId and ProductId are not validated; USB IDs fit in 16 bits, and larger values
            // are accepted as they are.
            get
            {
                return ConnectionParameterType.UsbSettings;
            }
        }

        #endregion
    }
}
