namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// A managed object backed by a native proxy object.
    /// </summary>
    public interface IProxyObjectHolder<T>
    {
        T ProxyObject { get; }

        /// <summary>Reads the managed values again from the proxy object.</summary>
        void UpdateFromProxy();
    }
}
