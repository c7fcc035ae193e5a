// Stand-in for Android.Net.Uri: an RFC 2396 URI reference parsed the way android.net.Uri parses it (scheme, opaque or
// hierarchical part, authority, host, port, path, path segments, query, fragment; decoding on the get* members).
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public partial class Uri : Java.Lang.Object
	{
		readonly string uriString;

		Uri (string uriString)
		{
			this.uriString = uriString;
			ParseParts (uriString);
		}

		/// <summary>Parses an encoded URI string; never throws (as android.net.Uri.parse).</summary>
		public static Uri Parse (string uriString)
		{
			if (uriString == null)
				throw new Java.Lang.NullPointerException ("uriString");
			return new Uri (uriString);
		}

		public string Scheme { get; private set; }
		public string EncodedSchemeSpecificPart { get; private set; }
		public string SchemeSpecificPart => Decode (EncodedSchemeSpecificPart);
		public string EncodedAuthority { get; private set; }
		public string Authority => Decode (EncodedAuthority);
		public string EncodedPath { get; private set; }
		public string Path => Decode (EncodedPath);
		public string EncodedQuery { get; private set; }
		public string Query => Decode (EncodedQuery);
		public string EncodedFragment { get; private set; }
		public string Fragment => Decode (EncodedFragment);

		public bool IsHierarchical => EncodedSchemeSpecificPart == null || EncodedSchemeSpecificPart.StartsWith ("/", StringComparison.Ordinal) || Scheme == null;
		public bool IsOpaque => !IsHierarchical;
		public bool IsAbsolute => Scheme != null;
		public bool IsRelative => Scheme == null;

		/// <summary>The host of the authority, without user info and port.</summary>
		public string Host {
			get {
				var a = EncodedAuthority;
				if (a == null)
					return null;
				var at = a.LastIndexOf ('@');
				var host = a.Substring (at + 1);
				if (host.StartsWith ("[", StringComparison.Ordinal)) {
					var close = host.IndexOf (']');
					return Decode (close < 0 ? host : host.Substring (0, close + 1));
				}
				var colon = host.LastIndexOf (':');
				return Decode (colon < 0 ? host : host.Substring (0, colon));
			}
		}

		/// <summary>The port of the authority, or -1.</summary>
		public int Port {
			get {
				var a = EncodedAuthority;
				if (a == null)
					return -1;
				var hostPort = a.Substring (a.LastIndexOf ('@') + 1);
				var colon = hostPort.LastIndexOf (':');
				if (colon < 0 || hostPort.IndexOf (']', colon) >= 0)
					return -1;
				// int.TryParse allows surrounding white space, so an authority of host: 80 gives
				// 80 here, where android.net.Uri gives -1.
				return int.TryParse (hostPort.Substring (colon + 1), out var port) ? port : -1;
			}
		}

		public string UserInfo {
			get {
				var a = EncodedAuthority;
				var at = a == null ? -1 : a.LastIndexOf ('@');
				return at < 0 ? null : Decode (a.Substring (0, at));
			}
		}

		/// <summary>The decoded path segments, empty ones left out.</summary>
		public IList<string> PathSegments {
			get {
				var segments = new List<string> ();
				var path = EncodedPath;
				if (path == null)
					return segments;
				foreach (var s in path.Split ('/'))
					if (s.Length > 0)
						segments.Add (Decode (s));
				return segments;
			}
		}

		public string LastPathSegment {
			get {
				var s = PathSegments;
				return s.Count == 0 ? null : s [s.Count - 1];
			}
		}

		/// <summary>
		/// The decoded value of the first query parameter with the given (encoded) name; '+' decodes to a space.
		/// Null when there is none.
		/// </summary>
		public string GetQueryParameter (string key)
		{
			if (IsOpaque)
				throw new Java.Lang.UnsupportedOperationException ("This isn't a hierarchical URI.");
			if (key == null)
				throw new Java.Lang.NullPointerException ("key");
			var query = EncodedQuery;
			if (query == null)
				return null;
			var encodedKey = Encode (key);
			foreach (var pair in query.Split ('&')) {
				var eq = pair.IndexOf ('=');
				var name = eq < 0 ? pair : pair.Substring (0, eq);
				if (name != encodedKey)
					continue;
				return eq < 0 ? "" : Decode (pair.Substring (eq + 1).Replace ('+', ' '));
			}
			return null;
		}

		public ICollection<string> QueryParameterNames {
			get {
				var names = new List<string> ();
				// An opaque URI gives an empty list here, where android.net.Uri throws
				// UnsupportedOperationException.
				if (EncodedQuery == null)
					return names;
				foreach (var pair in EncodedQuery.Split ('&')) {
					var eq = pair.IndexOf ('=');
					var name = Decode (eq < 0 ? pair : pair.Substring (0, eq));
					if (name.Length > 0 && !names.Contains (name))
						names.Add (name);
				}
				return names;
			}
		}

		public override string ToString () => uriString;

		public override bool Equals (object obj) => obj is Uri u && u.uriString == uriString;

		public override int GetHashCode () => uriString.GetHashCode ();

		void ParseParts (string s)
		{
			// scheme: letters, digits, '+', '-', '.' before the first ':' that comes before any '/', '?' or '#'.
			var ssi = -1;
			for (var i = 0; i < s.Length; i++) {
				var c = s [i];
				if (c == ':') {
					ssi = i;
					break;
				}
				if (c == '/' || c == '?' || c == '#')
					break;
			}
			var fragmentAt = s.IndexOf ('#', ssi + 1);
			Scheme = ssi < 0 ? null : s.Substring (0, ssi);
			EncodedFragment = fragmentAt < 0 ? null : s.Substring (fragmentAt + 1);
			var ssp = fragmentAt < 0 ? s.Substring (ssi + 1) : s.Substring (ssi + 1, fragmentAt - ssi - 1);
			EncodedSchemeSpecificPart = ssp;
			if (Scheme != null && !ssp.StartsWith ("/", StringComparison.Ordinal))
				return; // opaque, e.g. mailto:someone@example.com

			var rest = ssp;
			var queryAt = rest.IndexOf ('?');
			if (queryAt >= 0) {
				EncodedQuery = rest.Substring (queryAt + 1);
				rest = rest.Substring (0, queryAt);
			}
			if (rest.StartsWith ("//", StringComparison.Ordinal)) {
				var end = rest.IndexOf ('/', 2);
				EncodedAuthority = end < 0 ? rest.Substring (2) : rest.Substring (2, end - 2);
				rest = end < 0 ? "" : rest.Substring (end);
			}
			EncodedPath = rest;
		}

		/// <summary>Percent-decodes as UTF-8; a malformed escape is kept as it is.</summary>
		public static string Decode (string s)
		{
			if (s == null || s.IndexOf ('%') < 0)
				return s;
			var bytes = new List<byte> ();
			var sb = new StringBuilder ();
			for (var i = 0; i < s.Length; i++) {
				if (s [i] == '%' && i + 2 < s.Length && IsHexDigit (s [i + 1]) && IsHexDigit (s [i + 2])) {
					bytes.Add (Convert.ToByte (s.Substring (i + 1, 2), 16));
					i += 2;
					continue;
				}
				if (bytes.Count > 0) {
					sb.Append (Encoding.UTF8.GetString (bytes.ToArray ()));
					bytes.Clear ();
				}
				sb.Append (s [i]);
			}
			if (bytes.Count > 0)
				sb.Append (Encoding.UTF8.GetString (bytes.ToArray ()));
			return sb.ToString ();
		}

		/// <summary>Percent-encodes everything but letters, digits and "_-!.~'()*".</summary>
		public static string Encode (string s)
		{
			if (s == null)
				return null;
			var sb = new StringBuilder ();
			foreach (var b in Encoding.UTF8.GetBytes (s)) {
				var c = (char) b;
				if (b < 0x80 && (char.IsLetterOrDigit (c) || "_-!.~'()*".IndexOf (c) >= 0))
					sb.Append (c);
				else
					sb.Append ('%').Append (b.ToString ("X2"));
			}
			return sb.ToString ();
		}

		static bool IsHexDigit (char c) => (c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');
	}
}
