/*
 * Exposes constants of a Java enum type to managed code, with one static read-only property per
 * constant, each returning a Country wrapper around the Java object. Every getter follows the same
 * path. On its first call it resolves a JNI field ID for its constant against class_ref, by name
 * and type signature, and stores that ID in a static IntPtr of its own. On every call it reads the
 * static field through that ID and passes the returned local reference to
 * Java.Lang.Object.GetObject. Only the field ID is cached; the constant object is read anew on
 * each access. The getters share class_ref and nothing else, so they can be called in any order.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain
{
	public sealed partial class Country : global::Java.Lang.Enum
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Ghana']"
		[Register ("Ghana")]
		public static global::IO.Prisavio.Client.Domain.Country Ghana {
			// The first read of Ghana pays for a field-ID lookup; every later read skips it and
			// only fetches and wraps the Java object.
			get {
				// IntPtr.Zero serves as the "not yet resolved" marker, because a successfully
				// resolved JNI field ID is never zero.
				if (Ghana_jfieldId == IntPtr.Zero)
					Ghana_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ghana", "Lio/prisavio/client/domain/Country;");
				// TransferLocalRef hands the local reference from GetStaticObjectField to
				// GetObject, which takes ownership of it, so this getter neither deletes nor keeps
				// the raw handle.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Ghana_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Gibraltar']"
		[Register ("Gibraltar")]
		public static global::IO.Prisavio.Client.Domain.Country Gibraltar {
			get {
				// If the lookup throws, for example because class_ref has no static Gibraltar
				// field with this signature, the assignment is skipped and the ID stays Zero, so
				// the next read tries the lookup again.
				if (Gibraltar_jfieldId == IntPtr.Zero)
					Gibraltar_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Gibraltar", "Lio/prisavio/client/domain/Country;");
				// The object itself is not cached: each read returns whatever the Java static
				// field holds at that moment, wrapped for managed use.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Gibraltar_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Greece']"
		[Register ("Greece")]
		public static global::IO.Prisavio.Client.Domain.Country Greece {
			get {
				// No lock guards this check, so first reads of Greece made concurrently on several
				// threads may each run the lookup and each store its result.
				if (Greece_jfieldId == IntPtr.Zero)
					Greece_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Greece", "Lio/prisavio/client/domain/Country;");
				// GetStaticObjectField yields a local reference that is valid only within the
				// current JNI frame, so it is converted to a managed wrapper before the getter
				// returns.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Greece_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Greenland']"
		[Register ("Greenland")]
		public static global::IO.Prisavio.Client.Domain.Country Greenland {
			// The name string must match the Java field declaration exactly, case included;
			// "Greenland" here agrees with the name given to the Register attribute above.
			get {
				// The descriptor "Lio/prisavio/client/domain/Country;" is the JNI form of the Java
				// type io.prisavio.client.domain.Country; a mismatch makes the lookup fail.
				if (Greenland_jfieldId == IntPtr.Zero)
					Greenland_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Greenland", "Lio/prisavio/client/domain/Country;");
				// The ID is used with the same class_ref it was resolved against; a static field
				// ID only has meaning paired with its class.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Greenland_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Grenada']"
		[Register ("Grenada")]
		public static global::IO.Prisavio.Client.Domain.Country Grenada {
			get {
				// Grenada_jfieldId belongs to this getter alone, because a JNI field ID identifies
				// one specific field and cannot be shared between constants.
				if (Grenada_jfieldId == IntPtr.Zero)
					Grenada_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Grenada", "Lio/prisavio/client/domain/Country;");
				// GetObject<Country> types the wrapper as Country, so the value stored in the Java
				// field has to be an instance of that class for the conversion to succeed.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Grenada_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Guadeloupe']"
		[Register ("Guadeloupe")]
		public static global::IO.Prisavio.Client.Domain.Country Guadeloupe {
			get {
				// Example: the first Guadeloupe read finds Guadeloupe_jfieldId equal to
				// IntPtr.Zero and resolves it; a second read finds a non-zero ID and goes straight
				// to the field read below.
				if (Guadeloupe_jfieldId == IntPtr.Zero)
					Guadeloupe_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Guadeloupe", "Lio/prisavio/client/domain/Country;");
				// The cached ID is the only state this getter changes; the Country it returns is
				// produced afresh from the Java field on this call.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Guadeloupe_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Guam']"
		[Register ("Guam")]
		public static global::IO.Prisavio.Client.Domain.Country Guam {
			get {
				// Guam keeps its own cached ID; reusing another constant's variable here would
				// make this getter return that constant instead of Guam.
				if (Guam_jfieldId == IntPtr.Zero)
					Guam_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Guam", "Lio/prisavio/client/domain/Country;");
				// Ownership of the local reference passes to GetObject in this call, so no local
				// references from repeated Guam reads pile up in the caller's frame.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Guam_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Guatemala']"
		[Register ("Guatemala")]
		public static global::IO.Prisavio.Client.Domain.Country Guatemala {
			get {
				// A JNI field ID stays usable for as long as the class behind class_ref remains
				// loaded, and that is what lets Guatemala_jfieldId be reused across calls.
				if (Guatemala_jfieldId == IntPtr.Zero)
					Guatemala_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Guatemala", "Lio/prisavio/client/domain/Country;");
				// Two JNI-facing steps happen on each read: fetching the static field's value,
				// then wrapping it as a managed Country.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Guatemala_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Guernsey']"
		[Register ("Guernsey")]
		public static global::IO.Prisavio.Client.Domain.Country Guernsey {
			get {
				// The check and the assignment are two separate steps; only a completed assignment
				// stops later Guernsey reads from repeating the lookup.
				if (Guernsey_jfieldId == IntPtr.Zero)
					Guernsey_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Guernsey", "Lio/prisavio/client/domain/Country;");
				// GetObject may hand back a managed instance that is already registered for this
				// Java object rather than building a new one.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Guernsey_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Guinea']"
		[Register ("Guinea")]
		public static global::IO.Prisavio.Client.Domain.Country Guinea {
			get {
				// Guinea and GuineaBissau have separate ID variables and names; pairing either
				// name with the other's variable would make both getters return whichever constant
				// was resolved first.
				if (Guinea_jfieldId == IntPtr.Zero)
					Guinea_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Guinea", "Lio/prisavio/client/domain/Country;");
				// The Guinea constant is fetched through the cached ID on every call, so this read
				// happens even when the lookup above was skipped.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Guinea_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='GuineaBissau']"
		[Register ("GuineaBissau")]
		public static global::IO.Prisavio.Client.Domain.Country GuineaBissau {
			get {
				// "GuineaBissau" is matched whole against the Java field name, so it resolves a
				// field distinct from the one behind the Guinea property.
				if (GuineaBissau_jfieldId == IntPtr.Zero)
					GuineaBissau_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GuineaBissau", "Lio/prisavio/client/domain/Country;");
				// The returned wrapper refers to the Java object held by the static field, not to
				// a managed copy of its data.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, GuineaBissau_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Guyana']"
		[Register ("Guyana")]
		public static global::IO.Prisavio.Client.Domain.Country Guyana {
			get {
				// Once stored, Guyana_jfieldId is never reset to IntPtr.Zero by this getter, so
				// the lookup runs at most until it first succeeds.
				if (Guyana_jfieldId == IntPtr.Zero)
					Guyana_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Guyana", "Lio/prisavio/client/domain/Country;");
				// The class reference and the cached ID together locate the value; the getter
				// takes no arguments and has no other input.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Guyana_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Haiti']"
		[Register ("Haiti")]
		public static global::IO.Prisavio.Client.Domain.Country Haiti {
			get {
				// After the first successful store, Haiti reads never call GetStaticFieldID again,
				// which leaves one field read and one wrap per access.
				if (Haiti_jfieldId == IntPtr.Zero)
					Haiti_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Haiti", "Lio/prisavio/client/domain/Country;");
				// Because of TransferLocalRef, the handle passed in is treated as consumed once
				// GetObject returns.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Haiti_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='HeardIslandAndMcDonaldIslands']"
		[Register ("HeardIslandAndMcDonaldIslands")]
		public static global::IO.Prisavio.Client.Domain.Country HeardIslandAndMcDonaldIslands {
			get {
				// The long name is passed verbatim; JNI compares the full string
				// "HeardIslandAndMcDonaldIslands" with the Java field name, so any shortening
				// would make the lookup fail.
				if (HeardIslandAndMcDonaldIslands_jfieldId == IntPtr.Zero)
					HeardIslandAndMcDonaldIslands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HeardIslandAndMcDonaldIslands", "Lio/prisavio/client/domain/Country;");
				// This read follows the same pattern as every other constant: the static field's
				// current value is fetched through the cached ID and wrapped as Country.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, HeardIslandAndMcDonaldIslands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='HolySee']"
		[Register ("HolySee")]
		public static global::IO.Prisavio.Client.Domain.Country HolySee {
			get {
				// The HolySee ID starts as IntPtr.Zero and is filled in on demand, so constants
				// that are never read are never resolved.
				if (HolySee_jfieldId == IntPtr.Zero)
					HolySee_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HolySee", "Lio/prisavio/client/domain/Country;");
				// Each call receives a fresh local reference from the VM, which GetObject takes
				// over, so repeated reads leave no local references behind in the caller's frame.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, HolySee_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Honduras']"
		[Register ("Honduras")]
		public static global::IO.Prisavio.Client.Domain.Country Honduras {
			get {
				// The Register attribute above ties the managed property to "Honduras", the same
				// Java name used in this lookup; the two have to agree.
				if (Honduras_jfieldId == IntPtr.Zero)
					Honduras_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Honduras", "Lio/prisavio/client/domain/Country;");
				// The property has no setter, so managed code can read the Honduras constant
				// through this getter but cannot replace it.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Honduras_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='HongKong']"
		[Register ("HongKong")]
		public static global::IO.Prisavio.Client.Domain.Country HongKong {
			get {
				// The descriptor starts with L and ends with a semicolon, which marks an
				// object-typed field; a primitive descriptor would not match this field.
				if (HongKong_jfieldId == IntPtr.Zero)
					HongKong_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HongKong", "Lio/prisavio/client/domain/Country;");
				// The HongKong wrapper is built from the field's current value on each call; only
				// the lookup result survives between calls.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, HongKong_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Hungary']"
		[Register ("Hungary")]
		public static global::IO.Prisavio.Client.Domain.Country Hungary {
			get {
				// The lookup is guarded by the Zero check, so after the first successful Hungary
				// read its cost drops to the field read and the wrap.
				if (Hungary_jfieldId == IntPtr.Zero)
					Hungary_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Hungary", "Lio/prisavio/client/domain/Country;");
				// A failure inside GetStaticObjectField or GetObject leaves Hungary_jfieldId as it
				// was, so a later read still reuses the already resolved ID.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Hungary_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Iceland']"
		[Register ("Iceland")]
		public static global::IO.Prisavio.Client.Domain.Country Iceland {
			get {
				// Iceland_jfieldId is written only here, and only while it still holds
				// IntPtr.Zero.
				if (Iceland_jfieldId == IntPtr.Zero)
					Iceland_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Iceland", "Lio/prisavio/client/domain/Country;");
				// The wrapper is typed as Country, matching the declared property type, so callers
				// need no cast.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Iceland_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='India']"
		[Register ("India")]
		public static global::IO.Prisavio.Client.Domain.Country India {
			get {
				// Only the name argument and the ID variable differ from the other getters;
				// class_ref and the type signature are identical for every constant.
				if (India_jfieldId == IntPtr.Zero)
					India_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "India", "Lio/prisavio/client/domain/Country;");
				// The India value comes from the Java side on each call and is not stored in any
				// managed field.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, India_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Indonesia']"
		[Register ("Indonesia")]
		public static global::IO.Prisavio.Client.Domain.Country Indonesia {
			get {
				// Lazy resolution defers the JNI lookup for Indonesia until the property is first
				// read, rather than resolving all constants up front.
				if (Indonesia_jfieldId == IntPtr.Zero)
					Indonesia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Indonesia", "Lio/prisavio/client/domain/Country;");
				// The local reference from the field read is consumed by GetObject, not by this
				// getter.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Indonesia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Iran']"
		[Register ("Iran")]
		public static global::IO.Prisavio.Client.Domain.Country Iran {
			get {
				// If the lookup for Iran throws, the exception propagates out of the getter and
				// nothing is cached.
				if (Iran_jfieldId == IntPtr.Zero)
					Iran_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Iran", "Lio/prisavio/client/domain/Country;");
				// Each successful call returns a Country wrapper for the object held in the static
				// field named Iran.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Iran_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Iraq']"
		[Register ("Iraq")]
		public static global::IO.Prisavio.Client.Domain.Country Iraq {
			get {
				// Iraq and Ireland are separate fields with separate IDs, even though their names
				// share a prefix; the lookup matches the whole name.
				if (Iraq_jfieldId == IntPtr.Zero)
					Iraq_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Iraq", "Lio/prisavio/client/domain/Country;");
				// The field read through Iraq_jfieldId requires class_ref to be the same class the
				// ID was resolved from, as it is here.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Iraq_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Ireland']"
		[Register ("Ireland")]
		public static global::IO.Prisavio.Client.Domain.Country Ireland {
			get {
				// The Ireland lookup happens only while the cached ID is Zero, and the result is
				// kept for every later call.
				if (Ireland_jfieldId == IntPtr.Zero)
					Ireland_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ireland", "Lio/prisavio/client/domain/Country;");
				// TransferLocalRef tells GetObject that the handle is a local reference it may
				// release after creating its own reference.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Ireland_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='IsleOfMan']"
		[Register ("IsleOfMan")]
		public static global::IO.Prisavio.Client.Domain.Country IsleOfMan {
			get {
				// The name "IsleOfMan" must match the Java field name exactly; the spelling here
				// also matches the Register attribute above.
				if (IsleOfMan_jfieldId == IntPtr.Zero)
					IsleOfMan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IsleOfMan", "Lio/prisavio/client/domain/Country;");
				// The Isle of Man constant is wrapped on each read, and GetObject decides whether
				// to reuse an existing wrapper or create a new one.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, IsleOfMan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Israel']"
		[Register ("Israel")]
		public static global::IO.Prisavio.Client.Domain.Country Israel {
			get {
				// Israel_jfieldId stays IntPtr.Zero until a lookup succeeds, so a failed lookup is
				// simply retried on the next read.
				if (Israel_jfieldId == IntPtr.Zero)
					Israel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Israel", "Lio/prisavio/client/domain/Country;");
				// The Java value is fetched through the cached ID, then handed with its local
				// reference to GetObject for conversion.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Israel_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Italy']"
		[Register ("Italy")]
		public static global::IO.Prisavio.Client.Domain.Country Italy {
			get {
				// As with each constant, the lookup uses the shared class_ref and this getter's
				// own name string.
				if (Italy_jfieldId == IntPtr.Zero)
					Italy_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Italy", "Lio/prisavio/client/domain/Country;");
				// The returned Italy wrapper reflects the Java static field at the moment of the
				// call.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Italy_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='IvoryCoast']"
		[Register ("IvoryCoast")]
		public static global::IO.Prisavio.Client.Domain.Country IvoryCoast {
			get {
				// The field name "IvoryCoast" is written as one word to match the Java
				// declaration; a space or different case would not resolve.
				if (IvoryCoast_jfieldId == IntPtr.Zero)
					IvoryCoast_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IvoryCoast", "Lio/prisavio/client/domain/Country;");
				// Nothing here releases the local reference explicitly, because TransferLocalRef
				// makes GetObject responsible for it.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, IvoryCoast_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Jamaica']"
		[Register ("Jamaica")]
		public static global::IO.Prisavio.Client.Domain.Country Jamaica {
			get {
				// On a first read of Jamaica from several threads at once, each thread may store
				// an ID, and every later read uses whichever value was written last.
				if (Jamaica_jfieldId == IntPtr.Zero)
					Jamaica_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Jamaica", "Lio/prisavio/client/domain/Country;");
				// The getter's result depends only on the Java field and on class_ref; no managed
				// state other than the ID is consulted.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Jamaica_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Japan']"
		[Register ("Japan")]
		public static global::IO.Prisavio.Client.Domain.Country Japan {
			get {
				// The cached Japan ID is reused without being checked again, so it has to remain
				// valid for as long as class_ref's class stays loaded.
				if (Japan_jfieldId == IntPtr.Zero)
					Japan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Japan", "Lio/prisavio/client/domain/Country;");
				// Each read makes a fresh call into the VM for the field value and does not rely
				// on a previously returned wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Japan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Jersey']"
		[Register ("Jersey")]
		public static global::IO.Prisavio.Client.Domain.Country Jersey {
			get {
				// Jersey, like every constant here, is resolved against class_ref with the Country
				// object signature, so the field must be declared with that type.
				if (Jersey_jfieldId == IntPtr.Zero)
					Jersey_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Jersey", "Lio/prisavio/client/domain/Country;");
				// The wrapper is produced by GetObject<Country>, which converts the Java handle to
				// the managed Country type.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Jersey_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Jordan']"
		[Register ("Jordan")]
		public static global::IO.Prisavio.Client.Domain.Country Jordan {
			get {
				// Jordan_jfieldId changes at most once per successful lookup and is never cleared
				// by this getter.
				if (Jordan_jfieldId == IntPtr.Zero)
					Jordan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Jordan", "Lio/prisavio/client/domain/Country;");
				// The local reference created by this field read lives only until GetObject takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Jordan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Kazakhstan']"
		[Register ("Kazakhstan")]
		public static global::IO.Prisavio.Client.Domain.Country Kazakhstan {
			get {
				// Kazakhstan is resolved the first time it is read; until then its ID variable
				// holds IntPtr.Zero.
				if (Kazakhstan_jfieldId == IntPtr.Zero)
					Kazakhstan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Kazakhstan", "Lio/prisavio/client/domain/Country;");
				// The value is re-read from Java on every access, so the getter performs one field
				// read per call once the ID is cached.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Kazakhstan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Kenya']"
		[Register ("Kenya")]
		public static global::IO.Prisavio.Client.Domain.Country Kenya {
			get {
				// The lookup string "Kenya" and the variable Kenya_jfieldId have to change
				// together if this member is ever renamed.
				if (Kenya_jfieldId == IntPtr.Zero)
					Kenya_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Kenya", "Lio/prisavio/client/domain/Country;");
				// GetObject receives the handle together with TransferLocalRef, which determines
				// who releases that handle.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Kenya_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Kiribati']"
		[Register ("Kiribati")]
		public static global::IO.Prisavio.Client.Domain.Country Kiribati {
			get {
				// Kiribati's ID is independent of every other cached ID, so resolving it has no
				// effect on the other getters.
				if (Kiribati_jfieldId == IntPtr.Zero)
					Kiribati_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Kiribati", "Lio/prisavio/client/domain/Country;");
				// The Kiribati getter returns the managed view of the Java constant, not a managed
				// enum value.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Kiribati_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Korea']"
		[Register ("Korea")]
		public static global::IO.Prisavio.Client.Domain.Country Korea {
			get {
				// The name passed is exactly "Korea"; JNI does no fuzzy matching, so only a Java
				// field with that exact name resolves.
				if (Korea_jfieldId == IntPtr.Zero)
					Korea_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Korea", "Lio/prisavio/client/domain/Country;");
				// The field value is obtained through Korea_jfieldId and wrapped; the getter adds
				// no checks of its own on the result.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Korea_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Kuwait']"
		[Register ("Kuwait")]
		public static global::IO.Prisavio.Client.Domain.Country Kuwait {
			get {
				// Once Kuwait_jfieldId is non-zero, this branch is skipped on every later call.
				if (Kuwait_jfieldId == IntPtr.Zero)
					Kuwait_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Kuwait", "Lio/prisavio/client/domain/Country;");
				// The getter makes two calls in sequence, and the field read must complete before
				// GetObject can convert its handle.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Kuwait_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Kyrgyzstan']"
		[Register ("Kyrgyzstan")]
		public static global::IO.Prisavio.Client.Domain.Country Kyrgyzstan {
			get {
				// The spelling "Kyrgyzstan" must match the Java field name exactly; a mismatch
				// throws here and leaves the ID at Zero.
				if (Kyrgyzstan_jfieldId == IntPtr.Zero)
					Kyrgyzstan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Kyrgyzstan", "Lio/prisavio/client/domain/Country;");
				// A fresh Country wrapper lookup happens on each call, driven by the handle this
				// field read returns.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Kyrgyzstan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Laos']"
		[Register ("Laos")]
		public static global::IO.Prisavio.Client.Domain.Country Laos {
			get {
				// Laos follows the same lazy pattern: the first read resolves the ID, and later
				// reads reuse it.
				if (Laos_jfieldId == IntPtr.Zero)
					Laos_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Laos", "Lio/prisavio/client/domain/Country;");
				// The handle from the field read is valid only locally, so it is converted
				// immediately rather than stored.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Laos_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Latvia']"
		[Register ("Latvia")]
		public static global::IO.Prisavio.Client.Domain.Country Latvia {
			get {
				// Latvia's cached ID is specific to class_ref's class and would not locate a field
				// in any other class.
				if (Latvia_jfieldId == IntPtr.Zero)
					Latvia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Latvia", "Lio/prisavio/client/domain/Country;");
				// Each call hands GetObject a new local reference; the earlier ones have already
				// been released through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Latvia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Lebanon']"
		[Register ("Lebanon")]
		public static global::IO.Prisavio.Client.Domain.Country Lebanon {
			get {
				// The Lebanon ID is computed once and cached in Lebanon_jfieldId for the rest of
				// the process, unless the lookup fails.
				if (Lebanon_jfieldId == IntPtr.Zero)
					Lebanon_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Lebanon", "Lio/prisavio/client/domain/Country;");
				// The value read here is the object currently stored in the Java static field
				// named Lebanon.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Lebanon_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Lesotho']"
		[Register ("Lesotho")]
		public static global::IO.Prisavio.Client.Domain.Country Lesotho {
			get {
				// A Lesotho read never touches another constant's ID, so each getter can be added,
				// removed or renamed on its own.
				if (Lesotho_jfieldId == IntPtr.Zero)
					Lesotho_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Lesotho", "Lio/prisavio/client/domain/Country;");
				// The result is wrapped with GetObject<Country>, matching the declared return type
				// of the property.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Lesotho_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Liberia']"
		[Register ("Liberia")]
		public static global::IO.Prisavio.Client.Domain.Country Liberia {
			get {
				// The lookup is keyed on "Liberia" and the shared object signature; the ID it
				// returns is stored only in Liberia_jfieldId.
				if (Liberia_jfieldId == IntPtr.Zero)
					Liberia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Liberia", "Lio/prisavio/client/domain/Country;");
				// Like every getter here, Liberia returns whatever the Java field holds and does
				// not cache the wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Liberia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Libya']"
		[Register ("Libya")]
		public static global::IO.Prisavio.Client.Domain.Country Libya {
			get {
				// Libya and Liberia share their first letters but are resolved by different full
				// names, so each lookup finds its own field.
				if (Libya_jfieldId == IntPtr.Zero)
					Libya_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Libya", "Lio/prisavio/client/domain/Country;");
				// Ownership of the field-read handle passes to GetObject, keeping the number of
				// local references per call constant.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Libya_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Liechtenstein']"
		[Register ("Liechtenstein")]
		public static global::IO.Prisavio.Client.Domain.Country Liechtenstein {
			get {
				// The long name "Liechtenstein" is compared in full; a single wrong letter causes
				// the lookup to fail and the ID to stay Zero.
				if (Liechtenstein_jfieldId == IntPtr.Zero)
					Liechtenstein_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Liechtenstein", "Lio/prisavio/client/domain/Country;");
				// The Liechtenstein wrapper is obtained fresh from the current field value each
				// time the property is read.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Liechtenstein_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Lithuania']"
		[Register ("Lithuania")]
		public static global::IO.Prisavio.Client.Domain.Country Lithuania {
			get {
				// Lithuania's ID is resolved on first use; before that, no JNI work is done for
				// this constant.
				if (Lithuania_jfieldId == IntPtr.Zero)
					Lithuania_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Lithuania", "Lio/prisavio/client/domain/Country;");
				// The read goes through the cached Lithuania ID and class_ref, then GetObject
				// wraps the returned handle.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Lithuania_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Luxembourg']"
		[Register ("Luxembourg")]
		public static global::IO.Prisavio.Client.Domain.Country Luxembourg {
			get {
				// The Luxembourg lookup is skipped once its ID is cached, so its JNI lookup cost
				// is paid at most once after a success.
				if (Luxembourg_jfieldId == IntPtr.Zero)
					Luxembourg_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Luxembourg", "Lio/prisavio/client/domain/Country;");
				// The object is not stored anywhere in managed code; only the returned wrapper
				// carries it to the caller.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Luxembourg_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Macao']"
		[Register ("Macao")]
		public static global::IO.Prisavio.Client.Domain.Country Macao {
			get {
				// Macao_jfieldId is assigned only after a lookup succeeds, so a thrown lookup
				// never leaves a partial value behind.
				if (Macao_jfieldId == IntPtr.Zero)
					Macao_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Macao", "Lio/prisavio/client/domain/Country;");
				// The getter converts the handle with TransferLocalRef, so the caller receives a
				// wrapper and never sees the raw handle.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Macao_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Madagascar']"
		[Register ("Madagascar")]
		public static global::IO.Prisavio.Client.Domain.Country Madagascar {
			get {
				// Madagascar resolves by exact name and object signature against class_ref, the
				// same inputs as every other constant.
				if (Madagascar_jfieldId == IntPtr.Zero)
					Madagascar_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Madagascar", "Lio/prisavio/client/domain/Country;");
				// Each Madagascar read makes one field read through the cached ID and one
				// conversion.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Madagascar_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Malawi']"
		[Register ("Malawi")]
		public static global::IO.Prisavio.Client.Domain.Country Malawi {
			get {
				// The Malawi ID variable is used in both the check and the read, and both uses
				// must refer to the same variable.
				if (Malawi_jfieldId == IntPtr.Zero)
					Malawi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Malawi", "Lio/prisavio/client/domain/Country;");
				// Reading Malawi does not affect any other property's state; the only write in
				// this getter is to Malawi_jfieldId.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Malawi_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Malaysia']"
		[Register ("Malaysia")]
		public static global::IO.Prisavio.Client.Domain.Country Malaysia {
			get {
				// Malaysia is resolved lazily, so a class_ref without this field only causes an
				// error when this property is read.
				if (Malaysia_jfieldId == IntPtr.Zero)
					Malaysia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Malaysia", "Lio/prisavio/client/domain/Country;");
				// The wrapper returned for Malaysia comes from GetObject, which owns the handle
				// once it is passed with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Malaysia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Maldives']"
		[Register ("Maldives")]
		public static global::IO.Prisavio.Client.Domain.Country Maldives {
			get {
				// The Maldives lookup uses the same object-type signature as the others; only the
				// name string is specific to this constant.
				if (Maldives_jfieldId == IntPtr.Zero)
					Maldives_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Maldives", "Lio/prisavio/client/domain/Country;");
				// The field value is fetched and converted on each call; nothing about the
				// Maldives object is kept between reads.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Maldives_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Mali']"
		[Register ("Mali")]
		public static global::IO.Prisavio.Client.Domain.Country Mali {
			get {
				// Mali_jfieldId and Malta_jfieldId are separate despite similar names; each is
				// resolved from its own name string.
				if (Mali_jfieldId == IntPtr.Zero)
					Mali_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Mali", "Lio/prisavio/client/domain/Country;");
				// The Mali constant returned here is the one the Java static field holds when the
				// call is made.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Mali_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Malta']"
		[Register ("Malta")]
		public static global::IO.Prisavio.Client.Domain.Country Malta {
			get {
				// The Malta ID is written once on first success and then only read, so later calls
				// skip straight to the field read.
				if (Malta_jfieldId == IntPtr.Zero)
					Malta_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Malta", "Lio/prisavio/client/domain/Country;");
				// GetObject<Country> consumes the local reference and returns the managed wrapper
				// for the Malta constant.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Malta_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='MarshallIslands']"
		[Register ("MarshallIslands")]
		public static global::IO.Prisavio.Client.Domain.Country MarshallIslands {
			get {
				// "MarshallIslands" is passed as one word with this exact capitalization, matching
				// the Register attribute; any other form would not resolve.
				if (MarshallIslands_jfieldId == IntPtr.Zero)
					MarshallIslands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MarshallIslands", "Lio/prisavio/client/domain/Country;");
				// The returned Country wraps the Java object in the MarshallIslands static field,
				// read fresh on this call.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, MarshallIslands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Martinique']"
		[Register ("Martinique")]
		public static global::IO.Prisavio.Client.Domain.Country Martinique {
			get {
				// Martinique's ID follows the same lazy rule: it is resolved on the first read and
				// reused while the class behind class_ref stays loaded.
				if (Martinique_jfieldId == IntPtr.Zero)
					Martinique_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Martinique", "Lio/prisavio/client/domain/Country;");
				// The final step converts the field's local reference into a Country, with
				// ownership of the handle passing to GetObject.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Martinique_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
