// Stand-in for Android's SharedPreferences file: a typed key/value store kept as an XML file in the device's data
// folder, in the layout Android uses (<map><string name="k">v</string><int name="k" value="1" />...</map>).
// Xamarin.Essentials' Preferences and the Plugin.Settings stand-in both use PreferenceStore.Default, as both use the
// same store on the phone; SecureStorage uses PreferenceStore.Secure.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Xamarin.Essentials.StandIn
{
    /// <summary>
    /// One preferences file in the device's data folder. Every write goes to the file at once.
    /// </summary>
    public class PreferenceStore
    {
        /// <summary>
        /// The app's preferences (Xamarin.Essentials.Preferences and Plugin.Settings).
        /// </summary>
        public static PreferenceStore Default { get; } = new PreferenceStore("shared_prefs.xml");

        /// <summary>
        /// Xamarin.Essentials.SecureStorage's values.
        /// </summary>
        public static PreferenceStore Secure { get; } = new PreferenceStore("secure_storage.xml");

        readonly object gate = new object();
        readonly string fileName;
        string loadedPath;
        DateTime loadedStamp;
        XElement map;

        public PreferenceStore(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// Full path of the file (in DeviceStorage.DataDirectory).
        /// </summary>
        public string FilePath => DeviceStorage.PathOf(fileName);

        public bool ContainsKey(string key)
        {
            lock (gate)
                return Find(Load(), key) != null;
        }

        public void Remove(string key)
        {
            lock (gate)
            {
                var root = Load();
                var e = Find(root, key);
                if (e != null)
                {
                    e.Remove();
                    Save(root);
                }
            }
        }

        public void Clear()
        {
            lock (gate)
            {
                var root = Load();
                root.RemoveNodes();
                Save(root);
            }
        }

        /// <summary>
        /// The stored value converted to T, or defaultValue when the key is absent.
        /// </summary>
        public T Get<T>(string key, T defaultValue)
        {
            lock (gate)
            {
                var e = Find(Load(), key);
                if (e == null)
                    return defaultValue;
                var text = e.Name.LocalName == "string" ? e.Value : (string)e.Attribute("value");
                return (T)FromText(text, typeof(T));
            }
        }

        /// <summary>
        /// Stores the value under its Android type (string, int, long, float, boolean); other types are stored as
        /// strings. A null value removes the key.
        /// </summary>
        public void Set<T>(string key, T value)
        {
            if (value == null)
            {
                Remove(key);
                return;
            }
            lock (gate)
            {
                var root = Load();
                Find(root, key)?.Remove();
                XElement e;
                switch (value)
                {
                    case int i:
                        e = new XElement("int", new XAttribute("name", key), new XAttribute("value", i.ToString(CultureInfo.InvariantCulture)));
                        break;
                    case long l:
                        e = new XElement("long", new XAttribute("name", key), new XAttribute("value", l.ToString(CultureInfo.InvariantCulture)));
                        break;
                    case float f:
                        e = new XElement("float", new XAttribute("name", key), new XAttribute("value", f.ToString("R", CultureInfo.InvariantCulture)));
                        break;
                    case bool b:
                        e = new XElement("boolean", new XAttribute("name", key), new XAttribute("value", b ? "true" : "false"));
                        break;
                    case DateTime d:
                        e = new XElement("long", new XAttribute("name", key), new XAttribute("value", d.ToBinary().ToString(CultureInfo.InvariantCulture)));
                        break;
                    default:
                        e = new XElement("string", new XAttribute("name", key), Convert.ToString(value, CultureInfo.InvariantCulture));
                        break;
                }
                root.Add(e);
                Save(root);
            }
        }

        static XElement Find(XElement root, string key) =>
            root.Elements().FirstOrDefault(e => (string)e.Attribute("name") == key);

        static object FromText(string text, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(string))
                return text;
            if (t == typeof(Guid))
                return Guid.Parse(text);
            if (t == typeof(DateTime))
                return DateTime.FromBinary(long.Parse(text, CultureInfo.InvariantCulture));
            if (t == typeof(bool))
                return bool.Parse(text);
            return Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
        }

        XElement Load()
        {
            var path = FilePath;
            var stamp = File.Exists(path) ? File.GetLastWriteTimeUtc(path) : DateTime.MinValue;
            if (map != null && path == loadedPath && stamp == loadedStamp)
                return map;
            map = File.Exists(path) && new FileInfo(path).Length > 0 ? XDocument.Load(path).Root : new XElement("map");
            loadedPath = path;
            loadedStamp = stamp;
            return map;
        }

        void Save(XElement root)
        {
            var path = FilePath;
            new XDocument(new XDeclaration("1.0", "utf-8", "yes"), root).Save(path);
            map = root;
            loadedPath = path;
            loadedStamp = File.GetLastWriteTimeUtc(path);
        }
    }
}
