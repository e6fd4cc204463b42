namespace Brimeto.Ssi.Interfaces.Subscriptions
{
    /// <summary>
    /// Names a subscription of the sensor. Two keys are equal when their names are.
    /// </summary>
    public class SubscriptionType
    {
        private readonly string _name;

        /// <summary>No subscription; every sensor lists it.</summary>
        public static readonly SubscriptionType None = new SubscriptionType("None");

        protected SubscriptionType(string name)
        {
            _name = name;
        }

        public override bool Equals(object obj)
        {
            var other = obj as SubscriptionType;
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
    /// A key bound to the type <typeparamref name="TSubscription"/> it stands for.
    /// </summary>
    public class SubscriptionType<TSubscription> : SubscriptionType where TSubscription : ISubscription
    {
        public SubscriptionType(string name)
            : base(name)
        {
        }
    }
}
