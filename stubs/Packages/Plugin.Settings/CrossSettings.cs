// Stand-in for Plugin.Settings (Xam.Plugins.Settings: CrossSettings.Current, ISettings): the calls the app makes,
// on the device's preferences file that Xamarin.Essentials.Preferences also uses (Xamarin.Essentials.StandIn
// .PreferenceStore.Default), under the same key names.
using System;
using Plugin.Settings.Abstractions;
using Xamarin.Essentials.StandIn;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue);

        int GetValueOrDefault(string key, int defaultValue);

        bool GetValueOrDefault(string key, bool defaultValue);

        Guid GetValueOrDefault(string key, Guid defaultValue);

        /// <summary>
        /// A null value removes the key.
        /// </summary>
        bool AddOrUpdateValue(string key, string value);

        bool AddOrUpdateValue(string key, int value);

        bool AddOrUpdateValue(string key, bool value);

        bool AddOrUpdateValue(string key, Guid value);

        void Clear();
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        static readonly Lazy<ISettings> implementation = new Lazy<ISettings>(() => new SettingsImplementation());

        public static ISettings Current => implementation.Value;
    }

    class SettingsImplementation : ISettings
    {
        static PreferenceStore Store => PreferenceStore.Default;

        public string GetValueOrDefault(string key, string defaultValue) => Store.Get(key, defaultValue);

        public int GetValueOrDefault(string key, int defaultValue) => Store.Get(key, defaultValue);

        public bool GetValueOrDefault(string key, bool defaultValue) => Store.Get(key, defaultValue);

        public Guid GetValueOrDefault(string key, Guid defaultValue) => Store.Get(key, defaultValue);

        public bool AddOrUpdateValue(string key, string value) => Put(key, value);

        public bool AddOrUpdateValue(string key, int value) => Put(key, value);

        public bool AddOrUpdateValue(string key, bool value) => Put(key, value);

        /// <summary>
        /// Guids are kept as strings, as on Android.
        /// </summary>
        public bool AddOrUpdateValue(string key, Guid value) => Put(key, value.ToString());

        public void Clear() => Store.Clear();

        static bool Put<T>(string key, T value)
        {
            Store.Set(key, value);
            return true;
        }
    }
}
