using System;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// ConnectionParameter class for radio PUK.
    /// </summary>
    public class ConnectionParameterPuk : IConnectionParameterPuk
    {
        /// <summary>
        /// Constructs a ConnectionParameterPuk and sets its puk.
        /// </summary>
        /// <param name="puk">Device puk.</param>
        public ConnectionParameterPuk(string puk)
            : this()
        {
            // A null or empty PUK is rejected here, but the parameterless constructor and the
            // public setter still allow either.
            if (puk == null)
            {
                throw new ArgumentNullException("puk");
            }

            if (puk == String.Empty)
            {
                throw new ArgumentException("PUK must not be an empty string.", "puk");
            }

            Puk = puk;
        }

        /// <summary>
        /// Constructs a ConnectionParameterPuk
        /// </summary>
        public ConnectionParameterPuk()
        {
        }

        #region Implementation of IConnectionParameterPuk

        /// <summary>
        /// Radio PUK.
        /// </summary>
        /// <value>string</value>
        public virtual string Puk { get; set; }

        /// <summary>
        /// Type of the connection parameter.
        /// </summary>
        /// <value>ConnectionParameterType.Puk</value>
        public ConnectionParameterType Type
        {
            get
            {
                return ConnectionParameterType.Puk;
            }
        }

        #endregion
    }
}
