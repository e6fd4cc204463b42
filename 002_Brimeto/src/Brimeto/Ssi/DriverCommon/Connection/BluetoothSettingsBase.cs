using System;
using System.Text.RegularExpressions;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// The constructor is protected, so instances come only from derived settings classes.
    /// </summary>
    public class BluetoothSettingsBase : IBluetoothSettings
    {
        protected BluetoothSettingsBase()
            : base()
        {
        }

        public virtual IBluetoothParameter BluetoothParameter
        {
            get { return _bluetoothParameter; }
            set { _bluetoothParameter = value; }
        }

        /// <summary>
        /// Null until assigned; the Create methods below return new parameters but never store them
        /// here.
        /// </summary>
        private IBluetoothParameter _bluetoothParameter;

        /// <summary>
        /// Create connection parameter for the Bluetooth address of a device. 
        /// </summary>
        /// <param name="address">address format must be "00001F000001".</param>
        public IBluetoothParameterAddress CreateBluetoothParameter(string address)
        {
            // Null and empty both fail with the same "not specified" message.
            if (!string.IsNullOrEmpty(address))
            {
                //Bluetooth addresses are 12 alpha-numeric characters long
                if (address.Length != 12)
                    throw new ArgumentException("Invalid Bluetooth address [number of characters]");

                //Check that only alpha-numeric characters are used
                Regex r = new Regex(@"^[a-zA-Z0-9]*$");
                // Only letters and digits pass, so separated forms such as "00:1F:00:00:00:01"
                // fail on length before reaching this check; non-hex letters like "Z" still pass.
                if (!r.IsMatch(address))
                    throw new ArgumentException("Invalid Bluetooth address [Invalid characters]");
            }
            else
                throw new ArgumentException("Bluetooth Device Address is not specified");
            // The address is kept exactly as given, with no change of letter case.
            return CreateBluetoothParameterInternal(address);
        }

        /// <summary>
        /// Create connection parameter for the Bluetooth address of a device. 
        /// </summary>
        /// <param name="address">The Bluetooth address of the device.</param>
        protected IBluetoothParameterAddress CreateBluetoothParameterInternal(string address)
        {
            // Skips validation; derived classes can use it for addresses already known to be good.
            return new BluetoothParameterAddress
            {
                Address = address,
            };
        }


        /// <summary>
        /// Create connection parameter for the logical serial port on a machine.
        /// </summary>
        /// <param name="port">0..xxx is a valid com port.</param>
        public IBluetoothParameterComPort CreateBluetoothParameter(int port)
        {
            // The port number is not range-checked, so negative values are accepted.
            return new BluetoothParameterComPort
            {
                Port = port,
            };
        }
    }

}
