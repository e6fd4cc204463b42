using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// A one-to-one map between managed keys and native (proxy) values, filled once by
    /// <see cref="Fill"/> and shared through <see cref="Map"/>.
    /// </summary>
    /// <typeparam name="TSelf">The deriving map class.</typeparam>
    /// <typeparam name="TKey">The managed type.</typeparam>
    /// <typeparam name="TValue">The native (proxy) type.</typeparam>
    public abstract class MappingTable<TSelf, TKey, TValue>
        where TSelf : MappingTable<TSelf, TKey, TValue>, new()
    {
        private readonly Dictionary<TKey, TValue> _keyToValue = new Dictionary<TKey, TValue>();
        private readonly Dictionary<TValue, TKey> _valueToKey = new Dictionary<TValue, TKey>();

        /// <summary>
        /// Gets the shared instance of the map.
        /// </summary>
        public static TSelf Map { get; } = new TSelf();

        protected MappingTable()
        {
            Fill();
        }

        /// <summary>
        /// Adds the pairs of the map. Unless overridden, two enumerations are paired by their
        /// underlying values.
        /// </summary>
        protected virtual void Fill()
        {
            if (!typeof(TKey).IsEnum || !typeof(TValue).IsEnum)
                return;
            foreach (TKey key in Enum.GetValues(typeof(TKey)))
            {
                object value = Enum.ToObject(typeof(TValue), Convert.ToInt64(key));
                if (Enum.IsDefined(typeof(TValue), value))
                    Add(key, (TValue)value);
            }
        }

        /// <summary>
        /// Adds a pair; a key or a value added again replaces its earlier pair.
        /// </summary>
        protected void Add(TKey key, TValue value)
        {
            _keyToValue[key] = value;
            _valueToKey[value] = key;
        }

        public bool HasValueForKey(TKey key)
        {
            return _keyToValue.ContainsKey(key);
        }

        public bool HasKeyForValue(TValue value)
        {
            return _valueToKey.ContainsKey(value);
        }

        /// <exception cref="ArgumentOutOfRangeException">The key is not mapped.</exception>
        public TValue MapKeyToValue(TKey key)
        {
            TValue value;
            if (!_keyToValue.TryGetValue(key, out value))
                throw new ArgumentOutOfRangeException("key", key, "No mapping for this key.");
            return value;
        }

        /// <exception cref="ArgumentOutOfRangeException">The value is not mapped.</exception>
        public TKey MapValueToKey(TValue value)
        {
            TKey key;
            if (!_valueToKey.TryGetValue(value, out key))
                throw new ArgumentOutOfRangeException("value", value, "No mapping for this value.");
            return key;
        }
    }
}
