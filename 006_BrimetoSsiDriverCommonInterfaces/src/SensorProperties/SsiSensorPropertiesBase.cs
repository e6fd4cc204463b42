/*
 * Answers sensor property queries over a sequence that a derived class supplies through the
 * abstract Properties getter, and each query enumerates that sequence again. Lookups match either
 * by SensorPropertyType or by runtime type. They return null when nothing matches and, because
 * they use SingleOrDefault, throw InvalidOperationException when two entries match.
 * BeginGetProperty runs the type-based lookup through AsyncHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    public abstract class SsiSensorPropertiesBase : ISsiSensorProperties
    {
        #region ISsiSensorProperties Members

        protected abstract IEnumerable<ISensorProperty> Properties { get; }

        public virtual TSensorProperty GetProperty<TSensorProperty>(SensorPropertyType<TSensorProperty> sensorPropertyType)
            where TSensorProperty : class, ISensorProperty
        {
            // The as cast returns null, rather than throwing, for an entry whose type key matches
            // but which is not a TSensorProperty.
            return
              this.Properties
                  .SingleOrDefault(n => n.SensorPropertyType == sensorPropertyType)
                      as TSensorProperty;
            }

        public virtual TSensorProperty GetProperty<TSensorProperty>() where TSensorProperty : class, ISensorProperty
        {
            return
                this.Properties
                  .SingleOrDefault(o => o is TSensorProperty)
                      as TSensorProperty;
        }

        public virtual bool HasProperty(SensorPropertyType sensorPropertyType)
        {
            return this.Properties.Any(p => p.SensorPropertyType == sensorPropertyType);
        }

        public virtual ISensorProperty GetProperty(SensorPropertyType sensorPropertyType)
        {
            return this.Properties.SingleOrDefault(q => q.SensorPropertyType == sensorPropertyType);
        }

        #endregion

        #region Async Pattern Methods

        public virtual IAsyncResult BeginGetProperty<TSensorProperty>(AsyncCallback callback, Object state) where TSensorProperty : class, ISensorProperty
        {
            // The lambda defers the type-based lookup to AsyncHelper, and EndGetProperty takes the
            // returned IAsyncResult to get the result through AsyncHelper.EndMethod.
            return AsyncHelper.BeginMethod(() => this.GetProperty<TSensorProperty>(), callback, state);
        }

        public virtual IAsyncResult BeginGetProperty<TSensorProperty>(AsyncCallback callback) where TSensorProperty : class, ISensorProperty
        {
            return this.BeginGetProperty<TSensorProperty>(callback, null);
        }

        public virtual TSensorProperty EndGetProperty<TSensorProperty>(IAsyncResult asyncResult) where TSensorProperty : class, ISensorProperty
        {
            return AsyncHelper.EndMethod<TSensorProperty>(asyncResult);
        }

        #endregion

        #region ISsiInterface Members

        public InterfaceType InterfaceType
        {
            get { return InterfaceType.SensorProperties; }
        }

        #endregion
    }
}
