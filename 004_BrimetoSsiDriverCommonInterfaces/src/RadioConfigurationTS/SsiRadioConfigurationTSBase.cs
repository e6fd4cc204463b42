/*
 * Base for radio configuration drivers: subclasses supply the supported mode list and the
 * synchronous create, get and set operations, and this class builds the mode support check and
 * Begin/End asynchronous wrappers on top of them through AsyncHelper. Each End method takes the
 * IAsyncResult that its own Begin method returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Default implementation of the <see cref="ISsiRadioConfigurationTS"/> interface.
    /// </summary>
    public abstract class SsiRadioConfigurationTSBase : ISsiRadioConfigurationTS
    {
        /// <inheritdoc/>
        public abstract IEnumerable<RadioMode> ListSupportedRadioModes();

        /// <inheritdoc/>
        public abstract IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode);

        /// <inheritdoc/>
        public abstract IRadioConfigurationTS GetRadioConfiguration();

        /// <inheritdoc/>
        public abstract void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration);

        /// <inheritdoc/>
        public virtual bool IsSupported(RadioMode mode)
        {
            // Calls ListSupportedRadioModes afresh on every check and scans it linearly, so an
            // empty list makes every mode unsupported.
            return ListSupportedRadioModes().Contains(mode);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback, object state)
        {
            // GetRadioConfiguration is passed as a delegate; the type argument is the operation's
            // result type, which EndGetRadioConfiguration later returns.
            return AsyncHelper.BeginMethod<IRadioConfigurationTS>(GetRadioConfiguration, asyncCallback, state);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback)
        {
            return BeginGetRadioConfiguration(asyncCallback, null);
        }

        /// <inheritdoc/>
        public virtual IRadioConfigurationTS EndGetRadioConfiguration(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<IRadioConfigurationTS>(asyncResult);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationTS radioConfiguration, AsyncCallback asyncCallback, object state)
        {
            // Here the type argument is the type of the single argument passed to
            // SetRadioConfiguration, since that method returns nothing.
            return AsyncHelper.BeginMethod<IRadioConfigurationTS>(SetRadioConfiguration, radioConfiguration, asyncCallback, state);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationTS radioConfiguration, AsyncCallback asyncCallback)
        {
            return BeginSetRadioConfiguration(radioConfiguration, asyncCallback, null);
        }

        /// <inheritdoc/>
        public virtual void EndSetRadioConfiguration(IAsyncResult asyncResult)
        {
            // The non-generic EndMethod is used because the set operation produces no value.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc/>
        public InterfaceType InterfaceType
        {
            // Subclasses cannot change this value, since the property is not virtual.
            get { return InterfaceTypeTotalStation.RadioConfigurationTS; }
        }
    }
}
