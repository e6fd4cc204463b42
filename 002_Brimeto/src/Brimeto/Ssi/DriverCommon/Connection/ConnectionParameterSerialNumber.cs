using System;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// ConnectionParameter class for radio serial number.
    /// </summary>
    public class ConnectionParameterSerialNumber : IConnectionParameterSerialNumber
    {
        /// <summary>
        /// Constructs a ConnectionParameterSerialNumber and sets its serial number.
        /// </summary>
        /// <param name="serialNumber">Device serial number.</param>
        public ConnectionParameterSerialNumber(string serialNumber)
            : this()
        {
            // Null and empty values are both rejected, but whitespace passes. The parameterless
            // constructor leaves SerialNumber null.
            if (serialNumber == null)
            {
                throw new ArgumentNullException("serialNumber");
            }

            if (serialNumber == String.Empty)
            {
                throw new ArgumentException("Serial Number must not be an empty string.", "serialNumber");
            }

            SerialNumber = serialNumber;
        }

        /// <summary>
        /// Constructs a ConnectionParameterSerialNumber
        /// </summary>
        public ConnectionParameterSerialNumber()
        {
        }

        #region Implementation of IConnectionParameterSerialNumber

        /// <summary>
        /// Radio serial number.
        /// </summary>
        /// <value>string</value>
        public virtual string SerialNumber { get; set; }

        /// <summary>
        /// Type of the connection parameter.
        /// </summary>
        /// <value>ConnectionParameterType.SerialNumber</value>
        public ConnectionParameterType Type
        {
            get
            {
                return ConnectionParameterType.SerialNumber;
            }
        }

        #endregion
    }
}
