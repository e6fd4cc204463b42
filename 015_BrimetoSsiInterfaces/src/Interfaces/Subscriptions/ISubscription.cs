using System;

namespace Brimeto.Ssi.Interfaces.Subscriptions
{
    /// <summary>
    /// A subscription of the sensor and the time it is valid.
    /// </summary>
    public interface ISubscription
    {
        SubscriptionType SubscriptionType { get; }

        DateTime Start { get; }

        DateTime End { get; }

        string Option { get; }
    }
}
