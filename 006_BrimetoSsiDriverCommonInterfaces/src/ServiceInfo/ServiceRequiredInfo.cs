/*
 * Mutable holder for a boolean service-info value that is false until set. ServiceInfoType is
 * always ServiceRequired, which is the key SsiServiceInfoBase matches when it searches its info
 * list.
 */
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    public class ServiceRequiredInfo : IServiceRequiredInfo
    {        
        private bool _value;

        #region IServiceRequiredInfo Members

        public bool Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        public ServiceInfoType ServiceInfoType
        {
            get { return ServiceInfoType.ServiceRequired; }
        }

        #endregion
    }
}
