using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Subscriptions
{
    /// <summary>
    /// A base class for <see cref="ISsiSubscriptions"/>
    /// </summary>
    public abstract class SsiSubscriptionsBase : ISsiSubscriptions
    {
        /// <summary>
        /// Retrieve the list of supported subscription <see cref="SubscriptionType"/>.
        /// </summary>
        /// <remarks>
        /// SUBSCRIPTION_NONE will always be included in the returned list of supported <see cref="SubscriptionType"/> by the subscriptions interface.
        /// </remarks>
        /// <returns>The list of supported subscription</returns>
        public abstract IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes();

        /// <summary>
        /// Detect if the resource has the subscription type in question.
        /// (Supported in SSI version 2.0 or later)
        /// </summary>
        /// <param name="subscriptionType">A subscription type</param>
        /// <returns>
        /// True if the resource has the question subscription or False otherwise.
        /// </returns>
        public abstract bool HasSubscription(SubscriptionType subscriptionType);

        /// <summary>
        /// Return the subscription information.
        /// (Supported in SSI version 2.0 or later)
        /// </summary>
        /// <param name="subscriptionType">A subscription type</param>
        /// <returns>The subscription.</returns>
        public abstract ISubscription GetSubscription(SubscriptionType subscriptionType);

        /// <summary>
        /// Return the subscription information.
        /// (Supported in SSI version 2.0 or later)
        /// </summary>
        /// <param name="subscriptionType">A subscription type</param>
        /// <typeparam name="TSubscription">Subscriptions available when licensing the resource.</typeparam>
        /// <returns>The subscription.</returns>
        public virtual TSubscription GetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType) where TSubscription : ISubscription
        {
            // Passes the request to the non-generic overload, then casts the result. If the
            // derived class returns a subscription of a different type, the cast throws
            // InvalidCastException. If it returns null and TSubscription is a reference type, the
            // result is null.
            return (TSubscription)GetSubscription((SubscriptionType)subscriptionType);
        }

        /// <summary>
        /// Return the subscription information.
        /// (Supported in SSI version 2.0 or later)
        /// </summary>
        /// <param name="subscriptionType">A subscription type</param>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <typeparam name="TSubscription">Subscriptions available when licensing the resource.</typeparam>
        /// <returns>The subscription.</returns>
        public virtual IAsyncResult BeginGetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType, AsyncCallback callback, object state) where TSubscription : class, ISubscription
        {
            // The type arguments are written out because GetSubscription is overloaded and
            // generic, so the method group alone would be ambiguous. The constraint here is
            // stricter than the synchronous overload's: TSubscription must be a class.
            return AsyncHelper.BeginMethod<SubscriptionType<TSubscription>, TSubscription>(GetSubscription<TSubscription>, subscriptionType, callback, state);
        }

        /// <summary>
        /// Return the subscription information.
        /// (Supported in SSI version 2.0 or later)
        /// </summary>
        /// <param name="subscriptionType">A subscription type</param>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <typeparam name="TSubscription">Subscriptions available when licensing the resource.</typeparam>
        /// <returns>The subscription.</returns>
        public virtual IAsyncResult BeginGetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType, AsyncCallback callback) where TSubscription : class, ISubscription
        {
            // A null state is passed, so AsyncState on the returned result is null.
            return BeginGetSubscription(subscriptionType, callback, null);
        }

        /// <summary>
        /// Ends the call to BeginGetSubscription.
        /// (Supported in SSI version 2.0 or later)
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous request.</param>
        /// <typeparam name="TSubscription">Subscriptions available when licensing the resource.</typeparam>
        /// <returns>The subscription.</returns>
        public virtual TSubscription EndGetSubscription<TSubscription>(IAsyncResult asyncResult) where TSubscription : class, ISubscription
        {
            // TSubscription must be the same type used in BeginGetSubscription, because the stored
            // result is read back as that type.
            return AsyncHelper.EndMethod<TSubscription>(asyncResult);
        }

        #region implementation of ISsiInterface

        /// <summary>
        /// Gets the InterfaceType property
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Fixed identifier that callers use to recognize the subscriptions interface.
            get { return InterfaceType.Subscriptions; }
        }

        #endregion
    }
}
