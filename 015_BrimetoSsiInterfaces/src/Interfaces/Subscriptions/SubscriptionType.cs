namespace Brimeto.Ssi.Interfaces.Subscriptions
{
    /// <summary>
    /// Names a subscription of the sensor.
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
