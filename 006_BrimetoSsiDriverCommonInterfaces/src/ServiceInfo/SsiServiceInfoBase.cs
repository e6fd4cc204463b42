/*
 * Answers service-info queries over a sequence that a derived class supplies through the abstract
 * ServiceInfos getter, and each query enumerates that sequence again. Entries are found by
 * ServiceInfoType or by runtime type. A missing entry yields null, and more than one match makes
 * SingleOrDefault throw InvalidOperationException. The Begin overloads hand either lookup to
 * AsyncHelper, and EndGetInfo retrieves the result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    public abstract class SsiServiceInfoBase : ISsiServiceInfo
    {
        #region SsiServiceInfoBase Members

        protected abstract IEnumerable<IServiceInfo> ServiceInfos { get; }

        #endregion

        #region ISsiServiceInfo Members

        public virtual IServiceInfo GetInfo(ServiceInfoType type)
        {
            return this.ServiceInfos.SingleOrDefault(k => k.ServiceInfoType == type);
        }

        [SuppressMessage("Microsoft.Design", "CA1062", MessageId = "2", Justification = "工数の都合上 正確性ではなく 利便性を優先")]
        public virtual TServiceInfo GetInfo<TServiceInfo>(ServiceInfoType<TServiceInfo> serviceInfoType) where TServiceInfo : class, IServiceInfo
        {
            // The as cast returns null, rather than an exception, for an entry whose type key
            // matches but which is of a different class.
            return this.ServiceInfos.SingleOrDefault(l => l.ServiceInfoType == serviceInfoType) as TServiceInfo;
        }

        public virtual TServiceInfo GetInfo<TServiceInfo>() where TServiceInfo : class, IServiceInfo
        {
            // OfType filters by runtime type before SingleOrDefault, so entries that are not
            // TServiceInfo are skipped, while two instances of TServiceInfo make the call throw.
            return this.ServiceInfos.OfType<TServiceInfo>().SingleOrDefault();
        }

        public virtual Boolean HasInfo(ServiceInfoType serviceInfoType)
        {
            return this.ServiceInfos.Any(m => m.ServiceInfoType == serviceInfoType);
        }

        #endregion

        #region Async Pattern Methods

        public virtual IAsyncResult BeginGetInfo<TServiceInfo>(ServiceInfoType<TServiceInfo> serviceInfoType, AsyncCallback callback, Object state)
            where TServiceInfo : class, IServiceInfo
        {
            // Passes the GetInfo<TServiceInfo> method group with serviceInfoType as its argument,
            // whereas the overload taking a callback and state wraps the parameterless lookup in a
            // lambda.
            return AsyncHelper.BeginMethod<ServiceInfoType<TServiceInfo>, TServiceInfo>(this.GetInfo<TServiceInfo>, serviceInfoType, callback, state);
        }

        public virtual IAsyncResult BeginGetInfo<TServiceInfo>(ServiceInfoType<TServiceInfo> serviceInfoType, AsyncCallback callback)
            where TServiceInfo : class, IServiceInfo
        {
            return this.BeginGetInfo(serviceInfoType, callback, null);
        }

        public virtual IAsyncResult BeginGetInfo<TServiceInfo>(AsyncCallback callback)
            where TServiceInfo : class, IServiceInfo
        {
            // Forwards with a null state to the overload taking a callback and state, so this path
            // runs the lookup by runtime type, not by key.
            return this.BeginGetInfo<TServiceInfo>(callback, null);
        }

        public virtual IAsyncResult BeginGetInfo<TServiceInfo>(AsyncCallback callback, Object state)
            where TServiceInfo : class, IServiceInfo
        {
            return AsyncHelper.BeginMethod(() => this.GetInfo<TServiceInfo>(), callback, state);
        }

        public virtual TServiceInfo EndGetInfo<TServiceInfo>(IAsyncResult asyncResult)
            where TServiceInfo : class, IServiceInfo
        {
            return AsyncHelper.EndMethod<TServiceInfo>(asyncResult);
        }

        #endregion

        #region ISsiInterface Members

        public InterfaceType InterfaceType
        {
            get { return InterfaceType.ServiceInfo; }
        }

        #endregion
    }
}
