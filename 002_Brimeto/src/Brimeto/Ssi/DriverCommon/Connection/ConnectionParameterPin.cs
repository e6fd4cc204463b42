using System;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// ConnectionParameter class for radio PIN.
    /// </summary>
    public class ConnectionParameterPin : IConnectionParameterPin
    {
        /// <summary>
        /// Constructs a ConnectionParameterPin and sets its pin.
        /// </summary>
        /// <param name="pin">Device pin.</param>
        public ConnectionParameterPin(string pin)
            : this()
        {
            // A null or empty PIN is rejected here, but the parameterless constructor and the
            // public setter allow either.
            if (pin == null)
            {
                throw new ArgumentNullException("pin");
            }

            if (pin == String.Empty)
            {
                throw new ArgumentException("PIN must not be an empty string.", "pin");
            }

            Pin = pin;
        }

        /// <summary>
        /// Constructs a ConnectionParameterPin
        /// </summary>
        public ConnectionParameterPin()
        {
        }

        /// <summary>
        /// Radio PIN.
        /// </summary>
        /// <value>string</value>
        public virtual string Pin { get; set; }

        /// <summary>
        /// Type of the connection parameter.
        /// </summary>
        /// <value>ConnectionParameterType.Pin</value>
        public ConnectionParameterType Type
        {
            get
            {
                return ConnectionParameterType.Pin;
            }
        }
    }
}
