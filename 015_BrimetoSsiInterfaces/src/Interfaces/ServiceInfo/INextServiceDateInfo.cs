using System;

namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// The date of the next service.
    /// </summary>
    public interface INextServiceDateInfo : IServiceInfo
    {
        DateTime Value { get; }
    }
}
