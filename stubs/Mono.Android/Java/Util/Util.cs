// Stand-in for Mono.Android's java.util types the bindings use (Locale, Currency, LinkedHashSet, ICollection, IList,
// TimeUnit, ConcurrentHashMap, IBiConsumer). Locale and Currency hold their values in managed code; the rest are
// types the bindings pass around.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Collection", "", "Java.Util.ICollectionInvoker")]
	public partial interface ICollection : Java.Lang.IIterable
	{
	}

	[Register ("java/util/List", "", "Java.Util.IListInvoker")]
	public partial interface IList : ICollection
	{
	}

	[Register ("java/util/Set", "", "Java.Util.ISetInvoker")]
	public partial interface ISet : ICollection
	{
	}

	/// <summary>A language and region, e.g. "en" and "US".</summary>
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed partial class Locale : Java.Lang.Object
	{
		public Locale (string language) : this (language, "") { }

		public Locale (string language, string country)
		{
			Language = (language ?? "").ToLowerInvariant ();
			Country = (country ?? "").ToUpperInvariant ();
		}

		public string Language { get; }
		public string Country { get; }

		public static Locale Default => GetDefault (Category.Display);

		/// <summary>The locale of the running process (its current UI culture).</summary>
		public static Locale GetDefault (Category category)
		{
			var c = category == Category.Format ? CultureInfo.CurrentCulture : CultureInfo.CurrentUICulture;
			var parts = c.Name.Split ('-');
			// The first part of the culture name becomes the language and the last part the
			// country: zh-Hans-CN gives zh_CN, sr-Latn gives country LATN, and the invariant
			// culture gives an empty locale.
			return new Locale (parts.Length > 0 ? parts [0] : "", parts.Length > 1 ? parts [parts.Length - 1] : "");
		}

		public static Locale ForLanguageTag (string languageTag)
		{
			var parts = (languageTag ?? "").Split ('-', '_');
			// Underscores also split here, so en_US gives en_US, while Java's forLanguageTag
			// treats en_US as ill-formed; middle subtags such as a script are dropped.
			return new Locale (parts [0], parts.Length > 1 ? parts [parts.Length - 1] : "");
		}

		/// <summary>
		/// An empty language gives an empty tag here, whereas Java's toLanguageTag gives und.
		/// </summary>
		public string ToLanguageTag () => Country.Length == 0 ? Language : Language + "-" + Country;
		public override string ToString () => Country.Length == 0 ? Language : Language + "_" + Country;
		public override bool Equals (object obj) => obj is Locale l && l.Language == Language && l.Country == Country;
		public override int GetHashCode () => ToString ().GetHashCode ();

		/// <summary>What a default locale is for.</summary>
		[Register ("java/util/Locale$Category", DoNotGenerateAcw = true)]
		public sealed partial class Category : Java.Lang.Object
		{
			readonly string name;

			Category (string name) { this.name = name; }

			public static Category Display { get; } = new Category ("DISPLAY");
			public static Category Format { get; } = new Category ("FORMAT");

			public override string ToString () => name;
		}
	}

	/// <summary>An ISO 4217 currency, with its default number of fraction digits (minor units).</summary>
	[Register ("java/util/Currency", DoNotGenerateAcw = true)]
	public sealed partial class Currency : Java.Lang.Object
	{
		// ISO 4217 active codes and their minor units, as java.util.Currency knows them.
		static readonly Dictionary<string, int> minorUnits = new Dictionary<string, int> {
			{ "AED", 2 }, { "AFN", 2 }, { "ALL", 2 }, { "AMD", 2 }, { "ANG", 2 }, { "AOA", 2 }, { "ARS", 2 }, { "AUD", 2 },
			{ "AWG", 2 }, { "AZN", 2 }, { "BAM", 2 }, { "BBD", 2 }, { "BDT", 2 }, { "BGN", 2 }, { "BHD", 3 }, { "BIF", 0 },
			{ "BMD", 2 }, { "BND", 2 }, { "BOB", 2 }, { "BRL", 2 }, { "BSD", 2 }, { "BTN", 2 }, { "BWP", 2 }, { "BYN", 2 },
			{ "BZD", 2 }, { "CAD", 2 }, { "CDF", 2 }, { "CHF", 2 }, { "CLP", 0 }, { "CNY", 2 }, { "COP", 2 }, { "CRC", 2 },
			{ "CUP", 2 }, { "CVE", 2 }, { "CZK", 2 }, { "DJF", 0 }, { "DKK", 2 }, { "DOP", 2 }, { "DZD", 2 }, { "EGP", 2 },
			{ "ERN", 2 }, { "ETB", 2 }, { "EUR", 2 }, { "FJD", 2 }, { "FKP", 2 }, { "GBP", 2 }, { "GEL", 2 }, { "GHS", 2 },
			{ "GIP", 2 }, { "GMD", 2 }, { "GNF", 0 }, { "GTQ", 2 }, { "GYD", 2 }, { "HKD", 2 }, { "HNL", 2 }, { "HTG", 2 },
			{ "HUF", 2 }, { "IDR", 2 }, { "ILS", 2 }, { "INR", 2 }, { "IQD", 3 }, { "IRR", 2 }, { "ISK", 0 }, { "JMD", 2 },
			{ "JOD", 3 }, { "JPY", 0 }, { "KES", 2 }, { "KGS", 2 }, { "KHR", 2 }, { "KMF", 0 }, { "KPW", 2 }, { "KRW", 0 },
			{ "KWD", 3 }, { "KYD", 2 }, { "KZT", 2 }, { "LAK", 2 }, { "LBP", 2 }, { "LKR", 2 }, { "LRD", 2 }, { "LSL", 2 },
			{ "LYD", 3 }, { "MAD", 2 }, { "MDL", 2 }, { "MGA", 2 }, { "MKD", 2 }, { "MMK", 2 }, { "MNT", 2 }, { "MOP", 2 },
			{ "MRU", 2 }, { "MUR", 2 }, { "MVR", 2 }, { "MWK", 2 }, { "MXN", 2 }, { "MYR", 2 }, { "MZN", 2 }, { "NAD", 2 },
			{ "NGN", 2 }, { "NIO", 2 }, { "NOK", 2 }, { "NPR", 2 }, { "NZD", 2 }, { "OMR", 3 }, { "PAB", 2 }, { "PEN", 2 },
			{ "PGK", 2 }, { "PHP", 2 }, { "PKR", 2 }, { "PLN", 2 }, { "PYG", 0 }, { "QAR", 2 }, { "RON", 2 }, { "RSD", 2 },
			{ "RUB", 2 }, { "RWF", 0 }, { "SAR", 2 }, { "SBD", 2 }, { "SCR", 2 }, { "SDG", 2 }, { "SEK", 2 }, { "SGD", 2 },
			{ "SHP", 2 }, { "SLE", 2 }, { "SOS", 2 }, { "SRD", 2 }, { "SSP", 2 }, { "STN", 2 }, { "SVC", 2 }, { "SYP", 2 },
			{ "SZL", 2 }, { "THB", 2 }, { "TJS", 2 }, { "TMT", 2 }, { "TND", 3 }, { "TOP", 2 }, { "TRY", 2 }, { "TTD", 2 },
			{ "TWD", 2 }, { "TZS", 2 }, { "UAH", 2 }, { "UGX", 0 }, { "USD", 2 }, { "UYU", 2 }, { "UZS", 2 }, { "VES", 2 },
			{ "VND", 0 }, { "VUV", 0 }, { "WST", 2 }, { "XAF", 0 }, { "XCD", 2 }, { "XOF", 0 }, { "XPF", 0 }, { "YER", 2 },
			{ "ZAR", 2 }, { "ZMW", 2 }, { "ZWL", 2 },
		};

		static readonly Dictionary<string, Currency> instances = new Dictionary<string, Currency> ();

		Currency (string code, int fractionDigits)
		{
			CurrencyCode = code;
			DefaultFractionDigits = fractionDigits;
		}

		public string CurrencyCode { get; }

		public int DefaultFractionDigits { get; }

		public static ICollection<Currency> AvailableCurrencies {
			get {
				var all = new List<Currency> ();
				foreach (var code in minorUnits.Keys)
					all.Add (GetInstance (code));
				return all;
			}
		}

		public static Currency GetInstance (string currencyCode)
		{
			if (currencyCode == null)
				throw new Java.Lang.NullPointerException ();
			lock (instances) {
				if (instances.TryGetValue (currencyCode, out var known))
					return known;
				// Only codes in this table count, so codes that Java also knows, such as XAU,
				// throw here.
				if (!minorUnits.TryGetValue (currencyCode, out var digits))
					throw new Java.Lang.IllegalArgumentException ();
				var c = new Currency (currencyCode, digits);
				instances [currencyCode] = c;
				return c;
			}
		}

		public override string ToString () => CurrencyCode;
	}

	/// <summary>A set that keeps the order in which its elements were added.</summary>
	[Register ("java/util/LinkedHashSet", DoNotGenerateAcw = true)]
	public partial class LinkedHashSet : Java.Lang.Object, ISet
	{
		readonly List<Java.Lang.Object> items = new List<Java.Lang.Object> ();

		public LinkedHashSet () { }
		protected LinkedHashSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool Add (Java.Lang.Object item)
		{
			if (items.Contains (item))
				return false;
			items.Add (item);
			return true;
		}

		public bool Contains (Java.Lang.Object item) => items.Contains (item);
		public int Size () => items.Count;
		public bool IsEmpty => items.Count == 0;

		public IIterator Iterator () => new ListIterator (items);

		sealed partial class ListIterator : Java.Lang.Object, IIterator
		{
			readonly List<Java.Lang.Object> items;
			int next;

			public ListIterator (List<Java.Lang.Object> items) { this.items = items; }

			public bool HasNext => next < items.Count;
			public Java.Lang.Object Next () => items [next++];
			/// <summary>
			/// Remove before Next calls RemoveAt(-1), and a second Remove deletes an earlier
			/// element; Java's Iterator.remove throws IllegalStateException in both cases.
			/// </summary>
			public void Remove () => items.RemoveAt (--next);
		}
	}
}

namespace Java.Util.Concurrent
{
	/// <summary>A unit of time (java.util.concurrent.TimeUnit).</summary>
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed partial class TimeUnit : Java.Lang.Object
	{
		readonly long nanos;
		readonly string name;

		TimeUnit (string name, long nanos) { this.name = name; this.nanos = nanos; }

		public static TimeUnit Nanoseconds { get; } = new TimeUnit ("NANOSECONDS", 1L);
		public static TimeUnit Microseconds { get; } = new TimeUnit ("MICROSECONDS", 1000L);
		public static TimeUnit Milliseconds { get; } = new TimeUnit ("MILLISECONDS", 1000000L);
		public static TimeUnit Seconds { get; } = new TimeUnit ("SECONDS", 1000000000L);
		public static TimeUnit Minutes { get; } = new TimeUnit ("MINUTES", 60000000000L);
		public static TimeUnit Hours { get; } = new TimeUnit ("HOURS", 3600000000000L);
		public static TimeUnit Days { get; } = new TimeUnit ("DAYS", 86400000000000L);

		/// <summary>
		/// Products wrap on overflow instead of saturating at Long.MAX_VALUE as Java's TimeUnit
		/// does. ToMillis, ToSeconds and Convert also go through nanoseconds first, so
		/// Days.ToMillis(200000) overflows (200000 × 86400000000000 exceeds a long) even though the
		/// true result fits.
		/// </summary>
		public long ToNanos (long duration) => duration * nanos;
		public long ToMillis (long duration) => duration * nanos / 1000000L;
		public long ToSeconds (long duration) => duration * nanos / 1000000000L;
		public long Convert (long sourceDuration, TimeUnit sourceUnit) => sourceDuration * sourceUnit.nanos / nanos;

		public override string ToString () => name;
	}

	/// <summary>A thread-safe hash map.</summary>
	[Register ("java/util/concurrent/ConcurrentHashMap", DoNotGenerateAcw = true)]
	public partial class ConcurrentHashMap : Java.Lang.Object
	{
		public ConcurrentHashMap () { }
		protected ConcurrentHashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util.Functions
{
	[Register ("java/util/function/BiConsumer", "", "Java.Util.Functions.IBiConsumerInvoker", ApiSince = 24)]
	public partial interface IBiConsumer : IJavaObject
	{
		[Register ("accept", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetAccept_Ljava_lang_Object_Ljava_lang_Object_Handler:Java.Util.Functions.IBiConsumerInvoker, Mono.Android, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null", ApiSince = 24)]
		void Accept (Java.Lang.Object t, Java.Lang.Object u);
	}
}
