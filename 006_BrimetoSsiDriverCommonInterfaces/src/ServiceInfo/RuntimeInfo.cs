using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// Represents the RuntimeInfo information.
    /// </summary>
    public class RuntimeInfo : IRuntimeInfo
    {
        /// <summary>
        /// The runtime starts as TimeSpan.Zero. Any value, including a negative one, is stored as
        /// given.
        /// </summary>
        private TimeSpan _runtime;

        /// <summary>
        /// Gets or sets the value of the Runtime service information.
        /// </summary>
        public TimeSpan Value
        {
            get { return _runtime; }
            set { _runtime = value; }
        }

        /// <summary>
        /// Gets the service information type.
        /// </summary>
        public ServiceInfoType ServiceInfoType
        {
            // The type is fixed, so consumers can identify this entry as runtime.
            get { return ServiceInfoType.Runtime; }
        }
    }
}
