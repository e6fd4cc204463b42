namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Names a piece of service information.
    /// </summary>
    public class ServiceInfoType
    {
        private readonly string _name;

        public static readonly ServiceInfoType<INextServiceDateInfo> NextServiceDate = new ServiceInfoType<INextServiceDateInfo>("NextServiceDate");
        public static readonly ServiceInfoType<IRuntimeInfo> Runtime = new ServiceInfoType<IRuntimeInfo>("Runtime");
        public static readonly ServiceInfoType<IRuntimeLeftInfo> RuntimeLeft = new ServiceInfoType<IRuntimeLeftInfo>("RuntimeLeft");
        public static readonly ServiceInfoType<IServiceRequiredInfo> ServiceRequired = new ServiceInfoType<IServiceRequiredInfo>("ServiceRequired");

        protected ServiceInfoType(string name)
        {
            _name = name;
        }

        public override string ToString()
        {
            return _name;
        }
    }

    /// <summary>
    /// A key bound to the type <typeparamref name="TServiceInfo"/> it stands for.
    /// </summary>
    public class ServiceInfoType<TServiceInfo> : ServiceInfoType where TServiceInfo : IServiceInfo
    {
        public ServiceInfoType(string name)
            : base(name)
        {
        }
    }
}
