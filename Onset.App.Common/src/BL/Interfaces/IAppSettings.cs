/*
 * Declares typed read and write calls on keyed settings, one pair for each of bool, int, long,
 * double, string and DateTime.
 */
using System;

namespace OnsetApp.BL.Interfaces
{
    /// <summary>
    /// Typed values kept by key in the phone's preferences store.
    /// </summary>
    public interface IAppSettings
    {
        /// <summary>
        /// The overload is picked at compile time by the default's static type: 0 picks the int
        /// one, 0L the long one and 0.0 the double one.
        /// </summary>
        bool GetValueOrDefault(string key, bool defaultValue);
        int GetValueOrDefault(string key, int defaultValue);
        long GetValueOrDefault(string key, long defaultValue);
        double GetValueOrDefault(string key, double defaultValue);
        string GetValueOrDefault(string key, string defaultValue);
        DateTime GetValueOrDefault(string key, DateTime defaultValue);

        /// <summary>
        /// As with the reads, the value's static type picks the overload.
        /// </summary>
        void AddOrUpdateValue(string key, bool value);
        void AddOrUpdateValue(string key, int value);
        void AddOrUpdateValue(string key, long value);
        void AddOrUpdateValue(string key, double value);
        void AddOrUpdateValue(string key, string value);
        void AddOrUpdateValue(string key, DateTime value);
    }
}
