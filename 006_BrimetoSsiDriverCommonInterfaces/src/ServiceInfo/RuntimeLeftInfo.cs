/*
 * Mutable holder for a TimeSpan service-info value that is TimeSpan.Zero until set.
 * ServiceInfoType is always RuntimeLeft, which is the key SsiServiceInfoBase matches in its
 * lookups.
 */
using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    public class RuntimeLeftInfo : IRuntimeLeftInfo
    {                    
        private TimeSpan _value;

        #region IRuntimeLeftInfo Members

        public TimeSpan Value
        {
            get { return this._value; }
            set { this._value = value; }
        }

        public ServiceInfoType ServiceInfoType
        {
            get { return ServiceInfoType.RuntimeLeft; }
        }

        #endregion
    }
}
