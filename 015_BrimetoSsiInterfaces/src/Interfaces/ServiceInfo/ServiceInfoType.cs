namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Names a piece of service information. Two keys are equal when their names are.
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

        public override bool Equals(object obj)
        {
            var other = obj as ServiceInfoType;
            return other != null && other._name == _name;
        }

        public override int GetHashCode()
        {
            return _name == null ? 0 : _name.GetHashCode();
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
