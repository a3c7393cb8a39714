// Stand-in for Android.OS.Bundle (Mono.Android, not usable here): the key/value map that
// activities and intents carry, kept in memory.
using System.Collections.Generic;

namespace Android.OS
{
    public class Bundle
    {
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public Bundle(Bundle b)
        {
            if (b != null)
                foreach (var pair in b._values)
                    _values[pair.Key] = pair.Value;
        }

        public int Size() => _values.Count;

        public bool IsEmpty => _values.Count == 0;

        public ICollection<string> KeySet() => _values.Keys;

        public bool ContainsKey(string key) => _values.ContainsKey(key);

        public void PutString(string key, string value) => _values[key] = value;

        public string GetString(string key) => _values.TryGetValue(key, out var value) ? value as string : null;
    }
}
