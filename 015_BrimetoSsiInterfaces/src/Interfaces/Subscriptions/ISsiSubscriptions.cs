using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Subscriptions
{
    /// <summary>
    /// Reads the sensor's subscriptions.
    /// </summary>
    public interface ISsiSubscriptions : ISsiInterface
    {
        IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes();

        bool HasSubscription(SubscriptionType subscriptionType);

        ISubscription GetSubscription(SubscriptionType subscriptionType);

        TSubscription GetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType) where TSubscription : ISubscription;
    }
}
