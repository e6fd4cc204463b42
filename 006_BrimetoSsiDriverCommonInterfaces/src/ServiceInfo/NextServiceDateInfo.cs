using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// Represents the NextService information.
    /// </summary>
    public class NextServiceDateInfo : INextServiceDateInfo
    {
        /// <summary>
        /// The date starts as DateTime default until it is set. No check is made on the value.
        /// </summary>
        private DateTime _nextService;

        /// <summary>
        /// Gets or sets the value of the Next service date service information.
        /// </summary>
        public DateTime Value
        {
            get { return _nextService; }
            set { _nextService = value; }
        }

        /// <summary>
        /// Gets the service information type.
        /// </summary>
        public ServiceInfoType ServiceInfoType
        {
            // The type is fixed, so consumers can identify this entry as the next service date.
            get { return ServiceInfoType.NextServiceDate; }
        }
    }
}
