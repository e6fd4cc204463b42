/*
 * Bluetooth socket connection settings that reuse BluetoothSettingsBase to build address or
 * COM-port parameters and add a settable communicator. The name and parameter type are constants,
 * so every instance reports the same values whichever parameter or communicator it holds.
 */
using System;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    public class ConnectionParameterBluetoothSocketSettings : BluetoothSettingsBase, IConnectionParameterBluetoothSocketSettings
    {
        public ConnectionParameterBluetoothSocketSettings()
            : base()
        { }

        #region IConnectionParameterBluetoothSocketSettings Members
        /// <summary>
        /// Auto-property with no default, so it stays null until a caller assigns it.
        /// </summary>
        public virtual ICommunicator Communicator { get; set; }

        #endregion

        #region IConnectionParameterExternalSettings Members

        /// <summary>
        /// Name of the connection parameter.
        /// </summary>
        /// <remarks>Example "COM-port" or "IP-Address".</remarks>
        public virtual string Name
        {
            get { return "Bluetooth Address"; }
        }

        #endregion

        #region IConnectionParameter Members
        /// <summary>
        /// The type of connection parameter.
        /// </summary>
        public ConnectionParameterType Type
        {
            get { return ConnectionParameterType.BluetoothSocketSettings; }
        }
        #endregion
    }
}
