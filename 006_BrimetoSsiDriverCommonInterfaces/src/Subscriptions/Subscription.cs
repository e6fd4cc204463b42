using System;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Subscriptions
{
    /// <summary>
    /// Represents a base class for a subscription.
    /// </summary>
    public class Subscription
        : ISubscription
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="subscriptionType">Subscription type</param>
        /// <param name="start">Start date and time of the subscription</param>
        /// <param name="end">End date and time of the subscription</param>
        /// <param name="option">Option value of the subscription</param>
        public Subscription(SubscriptionType subscriptionType, DateTime start, DateTime end, string option)
        {
            // Values are stored as given, with no check that end comes after start and no null
            // check on option.
            End = end;
            Option = option;
            Start = start;
            SubscriptionType = subscriptionType;
        }

        /// <summary>
        /// Gets and sets the SubscriptionType property.
        /// </summary>
        public SubscriptionType SubscriptionType { get; private set; }

        /// <summary>
        /// Gets and sets the Start property.
        /// </summary>
        public DateTime Start { get; private set; }

        /// <summary>
        /// Gets and sets the End property.
        /// </summary>
        public DateTime End { get; private set; }

        /// <summary>
        /// Gets and sets the Option property.
        /// </summary>
        public string Option { get; private set; }
    }
}
