using System;
using System.Collections.Generic;

namespace OnsetApp.UI.Utilities.DynamicUI
{
    /// <summary>
    /// Builds the views of screens made from configuration: each configuration key is mapped to the
    /// view type that shows it.
    /// </summary>
    public static class UIFactory
    {
        private static readonly Dictionary<string, Type> _viewCellMappings = new Dictionary<string, Type>();

        /// <summary>
        /// Adds the mappings; with replaceExisting the mappings made before are dropped first.
        /// </summary>
        public static void SetViewCellMappings(Dictionary<string, Type> mappings, bool replaceExisting)
        {
            lock (_viewCellMappings)
            {
                if (replaceExisting) _viewCellMappings.Clear();
                foreach (var mapping in mappings)
                    _viewCellMappings[mapping.Key] = mapping.Value;
            }
        }

        /// <summary>
        /// A new view of the type mapped to the key, built with the arguments given; null when the
        /// key has no mapping.
        /// </summary>
        public static object CreateViewCell(string key, params object[] args)
        {
            Type type;
            lock (_viewCellMappings)
                if (!_viewCellMappings.TryGetValue(key, out type)) return null;
            return Activator.CreateInstance(type, args);
        }
    }
}
