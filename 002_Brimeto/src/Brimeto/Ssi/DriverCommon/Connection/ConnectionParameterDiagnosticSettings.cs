using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// ConnectionParameter class for diagnostic mode specific settings.
    /// </summary>
    public class ConnectionParameterDiagnosticSettings : IConnectionParameterDiagnosticSettings
    {
        #region Implementation of IConnectionParameter

        /// <summary>
        /// Type of the connection parameter.
        /// </summary>
        /// <value>ConnectionParameterType.DiagnosticSettings</value>
        public ConnectionParameterType Type
        {
            get
            {
                return ConnectionParameterType.DiagnosticSettings;
            }
        }

        #endregion

        // initiate empty dictionary
        private readonly Dictionary<string, object> _diagnosticSettings = new Dictionary<string, object>();

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ConnectionParameterDiagnosticSettings()
        {
        }

        /// <summary>
        /// Set value of given key to value.
        /// </summary>
        /// <param name="key">Key to set</param>
        /// <param name="value">Value to add</param>
        public void Set(string key, object value)
        {
            _diagnosticSettings[key] = value;
        }

        /// <summary>
        /// Check if given key is set.
        /// </summary>
        /// <param name="key">Key to check</param>
        /// <returns>bool is value set</returns>
        public bool Contains(string key)
        {
            return _diagnosticSettings.ContainsKey(key);
        }

        /// <summary>
        /// Retrieve value of given key.
        /// </summary>
        /// <typeparam name="T">Type to cast the value to</typeparam>
        /// <param name="key">Key to retrieve var</param>
        /// <returns>T value of key</returns>
        public T Get<T>(string key)
        {
            // Convert.ChangeType needs the stored value to be IConvertible; the invariant culture
            // makes "1.5" parse the same on every machine. A missing key throws
            // KeyNotFoundException, so call Contains first.
            return (T)Convert.ChangeType(_diagnosticSettings[key], typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Populate an existing instance of class with the settings that match the given prefix.
        /// </summary>
        /// <typeparam name="T">Type to populate</typeparam>
        /// <param name="instance">Object instance to populate</param>
        /// <param name="prefix">Filter prefix e.g. ReceiverCustomSettings</param>
        public void GetClass<T>(T instance, String prefix)
        {
            // instance == null
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }

            // no prefixed settings available
            if (_diagnosticSettings.All(p => !p.Key.StartsWith(prefix)))
            {
                // Returning here leaves the instance untouched when no key starts with the prefix.
                return;
            }

            // process all settings with prefix
            var settings = _diagnosticSettings.Where(p => p.Key.StartsWith(prefix));
            // Each setting is applied on its own, so one bad key or value is skipped and the rest
            // are still set. Keys are expected as prefix, a dot, then a property path, e.g.
            // "P.Inner.Count" sets Inner.Count.
            foreach (var setting in settings)
            {
                try
                {
                    // remove prefix + separator (.)
                    var propertyPath = setting.Key.Substring(prefix.Length + 1);
                    // A key equal to the prefix alone makes Substring throw; the empty catch skips
                    // that key.
                    ParseAndSet(instance, propertyPath, setting.Value);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Create instance of given type and populate it with the settings that match the given prefix.
        /// </summary>
        /// <typeparam name="T">Type to populate</typeparam>
        /// <param name="prefix">Filter prefix e.g. ReceiverCustomSettings</param>
        /// <returns>Instance of given type prefilled with settings</returns>
        public T GetClass<T>(String prefix) where T : class, new()
        {
            // The new instance comes back with its default values when no setting matches the
            // prefix.
            var instance = new T();
            GetClass(instance, prefix);
            return instance;
        }

        // use reflection to parse and set
        private void ParseAndSet<T>(T target, String propertyPath, object propertyValue)
        {
            // The first dot splits off one level: "A.B.C" handles A here and passes "B.C" on.
            var index = propertyPath.IndexOf('.');

            String propertyName;

            // target property is class property type; recurse
            if (index != -1)
            {
                // extract property name to check existence and class-only restriction
                propertyName = propertyPath.Substring(0, index);
                // GetProperty returns null for an unknown name; the null access that follows
                // throws and the caller skips the key.
                var property = target.GetType().GetProperty(propertyName);
                if (!property.PropertyType.IsClass)
                {
                    throw new InvalidOperationException("Only elements of class property types can be set.");
                }

                // if null initialize default (and check for constructor)
                if (property.GetValue(target) == null)
                {
                    // A null nested object is created with its parameterless constructor, so later
                    // keys under the same path reuse it.
                    var constructor = property.PropertyType.GetConstructor(new Type[] { });
                    if (constructor == null)
                    {
                        throw new InvalidOperationException("Only class properties with default/empty constructor can be set.");
                    }

                    property.SetValue(target, constructor.Invoke(new object[] { }));
                }

                // recurse
                var method = GetType().GetMethod("ParseAndSet", System.Reflection.BindingFlags.NonPublic |
                                                                System.Reflection.BindingFlags.Instance);
                // The generic method is rebuilt for the property type because T is fixed at
                // compile time and cannot follow the path.
                var genericMethod = method.MakeGenericMethod(property.PropertyType);
                var propertyTarget = property.GetValue(target);
                genericMethod.Invoke(this, new[] { propertyTarget, propertyPath.Substring(index + 1), propertyValue });
                return;
            }

            // target property is primitive type or string; set
            propertyName = propertyPath;
            var pinfo = target.GetType().GetProperty(propertyName);

            // target property validation
            if (!(pinfo.PropertyType.IsPrimitive || pinfo.PropertyType == typeof(String)))
            {
                throw new InvalidOperationException("Only primitive types and strings can be set");
            }

            // Only primitives and strings reach this line; the value is converted with the
            // invariant culture, like Get.
            pinfo.SetValue(target, Convert.ChangeType(propertyValue, pinfo.PropertyType, CultureInfo.InvariantCulture));
        }
    }
}
