/*
 * Exposes the constants of a Java enum, and several fields stored on each constant, to C# through
 * JNI. Each static property resolves its Java static field ID on first use, keeps it in the
 * matching static IntPtr, and then reads the constant from the Java class on every call, wrapping
 * the returned reference as a Country. The internal instance properties follow the same
 * cache-then-access pattern, but they use instance field IDs together with this object's Handle,
 * and their setters write into the Java object. Every get performs a fresh JNI field read.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {
	/// <java-name>io/prisavio/client/domain/Country</java-name>
	public sealed partial class Country : global::Java.Lang.Enum {
		/// <summary>
		/// Each public static property below maps to the Java enum constant named in its Register
		/// attribute. The name and the descriptor "Lio/prisavio/client/domain/Country;" must match
		/// the Java class exactly, because each constant is a static field of the enum's own type.
		/// A mismatch surfaces only when that getter first runs, not at build time.
		/// </summary>
		static IntPtr Mauritania_jfieldId;

		/// <java-name>Mauritania</java-name>
		[global::Android.Runtime.Register ("Mauritania")]
		public static global::IO.Prisavio.Client.Domain.Country Mauritania {
			// Two JNI steps run in a fixed order: resolve the field ID if none is cached, then
			// read the static field. Reading with a zero ID would not name any field, so the check
			// must come first.
			get {
				// IntPtr.Zero means the ID has not been resolved yet. A successful lookup never
				// yields zero. A failed lookup throws before the assignment, so the slot stays
				// zero and the next call tries again.
				if (Mauritania_jfieldId == IntPtr.Zero)
					Mauritania_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Mauritania", "Lio/prisavio/client/domain/Country;");
				// GetStaticObjectField returns a JNI local reference. TransferLocalRef gives
				// ownership of it to GetObject, which releases it once the managed Country wrapper
				// exists, so repeated reads do not build up local references.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Mauritania_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One static slot per Java constant, filled the first time that constant's getter runs. It
		/// is shared by all callers for the life of the process.
		/// </summary>
		static IntPtr Mauritius_jfieldId;

		/// <java-name>Mauritius</java-name>
		[global::Android.Runtime.Register ("Mauritius")]
		public static global::IO.Prisavio.Client.Domain.Country Mauritius {
			get {
				// Worked trace: on the first read the slot is zero, so GetStaticFieldID runs and
				// its result is stored. On the second read the check fails, and only
				// GetStaticObjectField and the wrapping run.
				if (Mauritius_jfieldId == IntPtr.Zero)
					Mauritius_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Mauritius", "Lio/prisavio/client/domain/Country;");
				// A Java enum constant is a single instance, so every call wraps the same Java
				// object, whichever thread or caller asks.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Mauritius_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like the other constant slots, this is written only inside its own getter and read
		/// nowhere else.
		/// </summary>
		static IntPtr Mayotte_jfieldId;

		/// <java-name>Mayotte</java-name>
		[global::Android.Runtime.Register ("Mayotte")]
		public static global::IO.Prisavio.Client.Domain.Country Mayotte {
			get {
				// The lookup resolves against class_ref, which must refer to the Java class that
				// declares the Mayotte field. Otherwise the lookup fails no matter how the name is
				// spelled.
				if (Mayotte_jfieldId == IntPtr.Zero)
					Mayotte_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Mayotte", "Lio/prisavio/client/domain/Country;");
				// The field is read again on every access, and no managed copy of the constant is
				// kept in this class.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Mayotte_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The cached value is a JNI field ID, not an object reference, so it needs no release.
		/// </summary>
		static IntPtr Mexico_jfieldId;

		/// <java-name>Mexico</java-name>
		[global::Android.Runtime.Register ("Mexico")]
		public static global::IO.Prisavio.Client.Domain.Country Mexico {
			get {
				// Worked trace for Mexico: the first call costs two JNI calls plus wrapping. Every
				// later call costs one JNI call plus wrapping, because the ID lookup is skipped.
				if (Mexico_jfieldId == IntPtr.Zero)
					Mexico_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Mexico", "Lio/prisavio/client/domain/Country;");
				// The generic argument fixes the managed type of the wrapper. It matches the
				// descriptor used in the lookup, which names the same enum type.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Mexico_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Slot for the Micronesia field ID. It starts at zero as a static IntPtr default.
		/// </summary>
		static IntPtr Micronesia_jfieldId;

		/// <java-name>Micronesia</java-name>
		[global::Android.Runtime.Register ("Micronesia")]
		public static global::IO.Prisavio.Client.Domain.Country Micronesia {
			get {
				// The name string passed here must stay identical to the one in the Register
				// attribute above and to the Java constant's name.
				if (Micronesia_jfieldId == IntPtr.Zero)
					Micronesia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Micronesia", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Micronesia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Moldova's slot. Each constant keeps its own ID; IDs are never shared between constants.
		/// </summary>
		static IntPtr Moldova_jfieldId;

		/// <java-name>Moldova</java-name>
		[global::Android.Runtime.Register ("Moldova")]
		public static global::IO.Prisavio.Client.Domain.Country Moldova {
			get {
				if (Moldova_jfieldId == IntPtr.Zero)
					Moldova_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Moldova", "Lio/prisavio/client/domain/Country;");
				// Ownership of the local reference moves into GetObject here, so this getter must
				// not delete it again.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Moldova_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Monaco follows the same lazy lookup as the other constants.
		/// </summary>
		static IntPtr Monaco_jfieldId;

		/// <java-name>Monaco</java-name>
		[global::Android.Runtime.Register ("Monaco")]
		public static global::IO.Prisavio.Client.Domain.Country Monaco {
			get {
				if (Monaco_jfieldId == IntPtr.Zero)
					Monaco_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Monaco", "Lio/prisavio/client/domain/Country;");
				// The result is a Country wrapper for a Java object. No separate C# value is
				// created.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Monaco_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached static field ID for Mongolia.
		/// </summary>
		static IntPtr Mongolia_jfieldId;

		/// <java-name>Mongolia</java-name>
		[global::Android.Runtime.Register ("Mongolia")]
		public static global::IO.Prisavio.Client.Domain.Country Mongolia {
			get {
				// Resolution happens only when the constant is first used, so constants never read
				// never trigger a JNI lookup.
				if (Mongolia_jfieldId == IntPtr.Zero)
					Mongolia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Mongolia", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Mongolia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Montenegro's field ID slot, filled on first access.
		/// </summary>
		static IntPtr Montenegro_jfieldId;

		/// <java-name>Montenegro</java-name>
		[global::Android.Runtime.Register ("Montenegro")]
		public static global::IO.Prisavio.Client.Domain.Country Montenegro {
			get {
				if (Montenegro_jfieldId == IntPtr.Zero)
					Montenegro_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Montenegro", "Lio/prisavio/client/domain/Country;");
				// The local reference from the static field read lives only until GetObject has
				// finished with it.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Montenegro_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Montserrat's slot follows the same zero-means-unresolved rule as every other constant
		/// slot.
		/// </summary>
		static IntPtr Montserrat_jfieldId;

		/// <java-name>Montserrat</java-name>
		[global::Android.Runtime.Register ("Montserrat")]
		public static global::IO.Prisavio.Client.Domain.Country Montserrat {
			get {
				if (Montserrat_jfieldId == IntPtr.Zero)
					Montserrat_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Montserrat", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Montserrat_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Morocco's cached ID.
		/// </summary>
		static IntPtr Morocco_jfieldId;

		/// <java-name>Morocco</java-name>
		[global::Android.Runtime.Register ("Morocco")]
		public static global::IO.Prisavio.Client.Domain.Country Morocco {
			get {
				// Renaming the Java constant without changing this string leaves the slot at zero
				// and makes every read throw.
				if (Morocco_jfieldId == IntPtr.Zero)
					Morocco_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Morocco", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Morocco_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Mozambique's cached ID.
		/// </summary>
		static IntPtr Mozambique_jfieldId;

		/// <java-name>Mozambique</java-name>
		[global::Android.Runtime.Register ("Mozambique")]
		public static global::IO.Prisavio.Client.Domain.Country Mozambique {
			get {
				if (Mozambique_jfieldId == IntPtr.Zero)
					Mozambique_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Mozambique", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Mozambique_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Myanmar's cached ID, the last of the constants before the instance field n.
		/// </summary>
		static IntPtr Myanmar_jfieldId;

		/// <java-name>Myanmar</java-name>
		[global::Android.Runtime.Register ("Myanmar")]
		public static global::IO.Prisavio.Client.Domain.Country Myanmar {
			get {
				if (Myanmar_jfieldId == IntPtr.Zero)
					Myanmar_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Myanmar", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Myanmar_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Instance field ID for the Java field n. Unlike the constant slots, it is resolved with
		/// GetFieldID, so it applies to every Country object.
		/// </summary>
		static IntPtr n_jfieldId;

		/// <java-name>n</java-name>
		[global::Android.Runtime.Register ("n")]
		internal string N {
			// The getter reads n from the specific Java object behind Handle. Different constants
			// therefore yield different values from the same cached ID.
			get {
				// The descriptor "Ljava/lang/String;" must match the declared Java type of n, or
				// the lookup fails.
				if (n_jfieldId == IntPtr.Zero)
					n_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Ljava/lang/String;");
				// GetObjectField returns a local reference to the Java string. GetString copies
				// its text into a .NET string and, because of TransferLocalRef, deletes that
				// reference.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, n_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Writing changes the field on a shared enum constant, so the new value is visible to
			// every Java or C# reader of that same constant.
			set {
				// The getter and setter share this slot, so whichever runs first resolves the ID.
				if (n_jfieldId == IntPtr.Zero)
					n_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Ljava/lang/String;");
				// NewString builds a Java string from the .NET text and returns a new local
				// reference that this setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// After SetField stores the reference, the field keeps the Java string
					// reachable by itself, so the local reference is no longer needed.
					JNIEnv.SetField (Handle, n_jfieldId, native_value);
				} finally {
					// Deleting in finally frees the local reference even when SetField throws.
					// Otherwise each call would leave one reference in the current JNI frame,
					// whose capacity is limited on a thread that stays in managed code.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Namibia's cached static field ID.
		/// </summary>
		static IntPtr Namibia_jfieldId;

		/// <java-name>Namibia</java-name>
		[global::Android.Runtime.Register ("Namibia")]
		public static global::IO.Prisavio.Client.Domain.Country Namibia {
			get {
				if (Namibia_jfieldId == IntPtr.Zero)
					Namibia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Namibia", "Lio/prisavio/client/domain/Country;");
				// Same ownership hand-off as the other constants: the local reference goes to
				// GetObject.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Namibia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Nauru's slot.
		/// </summary>
		static IntPtr Nauru_jfieldId;

		/// <java-name>Nauru</java-name>
		[global::Android.Runtime.Register ("Nauru")]
		public static global::IO.Prisavio.Client.Domain.Country Nauru {
			get {
				if (Nauru_jfieldId == IntPtr.Zero)
					Nauru_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Nauru", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Nauru_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Nepal's slot.
		/// </summary>
		static IntPtr Nepal_jfieldId;

		/// <java-name>Nepal</java-name>
		[global::Android.Runtime.Register ("Nepal")]
		public static global::IO.Prisavio.Client.Domain.Country Nepal {
			get {
				if (Nepal_jfieldId == IntPtr.Zero)
					Nepal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Nepal", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Nepal_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Netherlands' slot.
		/// </summary>
		static IntPtr Netherlands_jfieldId;

		/// <java-name>Netherlands</java-name>
		[global::Android.Runtime.Register ("Netherlands")]
		public static global::IO.Prisavio.Client.Domain.Country Netherlands {
			get {
				if (Netherlands_jfieldId == IntPtr.Zero)
					Netherlands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Netherlands", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Netherlands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NewCaledonia's slot. The Java name is a single identifier without spaces, and the lookup
		/// string must match it exactly.
		/// </summary>
		static IntPtr NewCaledonia_jfieldId;

		/// <java-name>NewCaledonia</java-name>
		[global::Android.Runtime.Register ("NewCaledonia")]
		public static global::IO.Prisavio.Client.Domain.Country NewCaledonia {
			get {
				if (NewCaledonia_jfieldId == IntPtr.Zero)
					NewCaledonia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NewCaledonia", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, NewCaledonia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NewZealand's slot, with the same exact-spelling rule.
		/// </summary>
		static IntPtr NewZealand_jfieldId;

		/// <java-name>NewZealand</java-name>
		[global::Android.Runtime.Register ("NewZealand")]
		public static global::IO.Prisavio.Client.Domain.Country NewZealand {
			get {
				if (NewZealand_jfieldId == IntPtr.Zero)
					NewZealand_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NewZealand", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, NewZealand_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Nicaragua's slot.
		/// </summary>
		static IntPtr Nicaragua_jfieldId;

		/// <java-name>Nicaragua</java-name>
		[global::Android.Runtime.Register ("Nicaragua")]
		public static global::IO.Prisavio.Client.Domain.Country Nicaragua {
			get {
				if (Nicaragua_jfieldId == IntPtr.Zero)
					Nicaragua_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Nicaragua", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Nicaragua_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Niger's slot. It is kept apart from Nigeria's below: the two names differ, so their
		/// field IDs are resolved and cached independently.
		/// </summary>
		static IntPtr Niger_jfieldId;

		/// <java-name>Niger</java-name>
		[global::Android.Runtime.Register ("Niger")]
		public static global::IO.Prisavio.Client.Domain.Country Niger {
			get {
				if (Niger_jfieldId == IntPtr.Zero)
					Niger_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Niger", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Niger_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Nigeria's slot.
		/// </summary>
		static IntPtr Nigeria_jfieldId;

		/// <java-name>Nigeria</java-name>
		[global::Android.Runtime.Register ("Nigeria")]
		public static global::IO.Prisavio.Client.Domain.Country Nigeria {
			get {
				if (Nigeria_jfieldId == IntPtr.Zero)
					Nigeria_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Nigeria", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Nigeria_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Niue's slot.
		/// </summary>
		static IntPtr Niue_jfieldId;

		/// <java-name>Niue</java-name>
		[global::Android.Runtime.Register ("Niue")]
		public static global::IO.Prisavio.Client.Domain.Country Niue {
			get {
				if (Niue_jfieldId == IntPtr.Zero)
					Niue_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Niue", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Niue_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NorfolkIsland's slot.
		/// </summary>
		static IntPtr NorfolkIsland_jfieldId;

		/// <java-name>NorfolkIsland</java-name>
		[global::Android.Runtime.Register ("NorfolkIsland")]
		public static global::IO.Prisavio.Client.Domain.Country NorfolkIsland {
			get {
				if (NorfolkIsland_jfieldId == IntPtr.Zero)
					NorfolkIsland_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NorfolkIsland", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, NorfolkIsland_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NorthernMarianaIslands' slot.
		/// </summary>
		static IntPtr NorthernMarianaIslands_jfieldId;

		/// <java-name>NorthernMarianaIslands</java-name>
		[global::Android.Runtime.Register ("NorthernMarianaIslands")]
		public static global::IO.Prisavio.Client.Domain.Country NorthernMarianaIslands {
			get {
				if (NorthernMarianaIslands_jfieldId == IntPtr.Zero)
					NorthernMarianaIslands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NorthernMarianaIslands", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, NorthernMarianaIslands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NorthKorea's slot.
		/// </summary>
		static IntPtr NorthKorea_jfieldId;

		/// <java-name>NorthKorea</java-name>
		[global::Android.Runtime.Register ("NorthKorea")]
		public static global::IO.Prisavio.Client.Domain.Country NorthKorea {
			get {
				if (NorthKorea_jfieldId == IntPtr.Zero)
					NorthKorea_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NorthKorea", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, NorthKorea_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NorthMacedonia's slot.
		/// </summary>
		static IntPtr NorthMacedonia_jfieldId;

		/// <java-name>NorthMacedonia</java-name>
		[global::Android.Runtime.Register ("NorthMacedonia")]
		public static global::IO.Prisavio.Client.Domain.Country NorthMacedonia {
			get {
				if (NorthMacedonia_jfieldId == IntPtr.Zero)
					NorthMacedonia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NorthMacedonia", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, NorthMacedonia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Norway's slot, the last constant before the instance field o.
		/// </summary>
		static IntPtr Norway_jfieldId;

		/// <java-name>Norway</java-name>
		[global::Android.Runtime.Register ("Norway")]
		public static global::IO.Prisavio.Client.Domain.Country Norway {
			get {
				if (Norway_jfieldId == IntPtr.Zero)
					Norway_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Norway", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Norway_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Instance field ID for o. It is resolved with GetFieldID and reused for every Country
		/// object.
		/// </summary>
		static IntPtr o_jfieldId;

		/// <java-name>o</java-name>
		[global::Android.Runtime.Register ("o")]
		internal string O {
			get {
				// The descriptor "Ljava/lang/String;" must match the Java type of o.
				if (o_jfieldId == IntPtr.Zero)
					o_jfieldId = JNIEnv.GetFieldID (class_ref, "o", "Ljava/lang/String;");
				// The read converts a local string reference into a .NET string, and the reference
				// is released by the TransferLocalRef ownership.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, o_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Assigning O mutates the shared constant behind Handle, not a per-caller copy.
			set {
				if (o_jfieldId == IntPtr.Zero)
					o_jfieldId = JNIEnv.GetFieldID (class_ref, "o", "Ljava/lang/String;");
				// Creates a local Java string reference owned by this setter until the finally
				// block runs.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, o_jfieldId, native_value);
				} finally {
					// Releasing here in finally keeps the local reference count unchanged across
					// calls, whether or not SetField succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Oman's cached static field ID.
		/// </summary>
		static IntPtr Oman_jfieldId;

		/// <java-name>Oman</java-name>
		[global::Android.Runtime.Register ("Oman")]
		public static global::IO.Prisavio.Client.Domain.Country Oman {
			get {
				if (Oman_jfieldId == IntPtr.Zero)
					Oman_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Oman", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Oman_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Instance field ID for p. The descriptor "I" makes it a Java int, which maps to a 32-bit
		/// C# int without conversion.
		/// </summary>
		static IntPtr p_jfieldId;

		/// <java-name>p</java-name>
		[global::Android.Runtime.Register ("p")]
		internal int P {
			get {
				if (p_jfieldId == IntPtr.Zero)
					p_jfieldId = JNIEnv.GetFieldID (class_ref, "p", "I");
				// GetIntField returns the primitive directly, so no reference is created and
				// nothing needs to be released.
				return JNIEnv.GetIntField (Handle, p_jfieldId);
			}
			// Like every setter here, this writes to the shared constant behind Handle, so the
			// value persists for all users of that constant.
			set {
				if (p_jfieldId == IntPtr.Zero)
					p_jfieldId = JNIEnv.GetFieldID (class_ref, "p", "I");
				// A primitive write needs no handle creation or try/finally cleanup, unlike the
				// string and object setters.
				JNIEnv.SetField (Handle, p_jfieldId, value);
			}
		}

		/// <summary>
		/// Pakistan's slot.
		/// </summary>
		static IntPtr Pakistan_jfieldId;

		/// <java-name>Pakistan</java-name>
		[global::Android.Runtime.Register ("Pakistan")]
		public static global::IO.Prisavio.Client.Domain.Country Pakistan {
			get {
				if (Pakistan_jfieldId == IntPtr.Zero)
					Pakistan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Pakistan", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Pakistan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Palau's slot.
		/// </summary>
		static IntPtr Palau_jfieldId;

		/// <java-name>Palau</java-name>
		[global::Android.Runtime.Register ("Palau")]
		public static global::IO.Prisavio.Client.Domain.Country Palau {
			get {
				if (Palau_jfieldId == IntPtr.Zero)
					Palau_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Palau", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Palau_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Palestine's slot.
		/// </summary>
		static IntPtr Palestine_jfieldId;

		/// <java-name>Palestine</java-name>
		[global::Android.Runtime.Register ("Palestine")]
		public static global::IO.Prisavio.Client.Domain.Country Palestine {
			get {
				if (Palestine_jfieldId == IntPtr.Zero)
					Palestine_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Palestine", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Palestine_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Panama's slot.
		/// </summary>
		static IntPtr Panama_jfieldId;

		/// <java-name>Panama</java-name>
		[global::Android.Runtime.Register ("Panama")]
		public static global::IO.Prisavio.Client.Domain.Country Panama {
			get {
				if (Panama_jfieldId == IntPtr.Zero)
					Panama_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Panama", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Panama_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PapuaNewGuinea's slot.
		/// </summary>
		static IntPtr PapuaNewGuinea_jfieldId;

		/// <java-name>PapuaNewGuinea</java-name>
		[global::Android.Runtime.Register ("PapuaNewGuinea")]
		public static global::IO.Prisavio.Client.Domain.Country PapuaNewGuinea {
			get {
				if (PapuaNewGuinea_jfieldId == IntPtr.Zero)
					PapuaNewGuinea_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PapuaNewGuinea", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, PapuaNewGuinea_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Paraguay's slot.
		/// </summary>
		static IntPtr Paraguay_jfieldId;

		/// <java-name>Paraguay</java-name>
		[global::Android.Runtime.Register ("Paraguay")]
		public static global::IO.Prisavio.Client.Domain.Country Paraguay {
			get {
				if (Paraguay_jfieldId == IntPtr.Zero)
					Paraguay_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Paraguay", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Paraguay_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peru's slot.
		/// </summary>
		static IntPtr Peru_jfieldId;

		/// <java-name>Peru</java-name>
		[global::Android.Runtime.Register ("Peru")]
		public static global::IO.Prisavio.Client.Domain.Country Peru {
			get {
				if (Peru_jfieldId == IntPtr.Zero)
					Peru_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Peru", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Peru_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Philippines' slot.
		/// </summary>
		static IntPtr Philippines_jfieldId;

		/// <java-name>Philippines</java-name>
		[global::Android.Runtime.Register ("Philippines")]
		public static global::IO.Prisavio.Client.Domain.Country Philippines {
			get {
				if (Philippines_jfieldId == IntPtr.Zero)
					Philippines_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Philippines", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Philippines_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Pitcairn's slot.
		/// </summary>
		static IntPtr Pitcairn_jfieldId;

		/// <java-name>Pitcairn</java-name>
		[global::Android.Runtime.Register ("Pitcairn")]
		public static global::IO.Prisavio.Client.Domain.Country Pitcairn {
			get {
				if (Pitcairn_jfieldId == IntPtr.Zero)
					Pitcairn_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Pitcairn", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Pitcairn_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Poland's slot.
		/// </summary>
		static IntPtr Poland_jfieldId;

		/// <java-name>Poland</java-name>
		[global::Android.Runtime.Register ("Poland")]
		public static global::IO.Prisavio.Client.Domain.Country Poland {
			get {
				if (Poland_jfieldId == IntPtr.Zero)
					Poland_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Poland", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Poland_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Portugal's slot.
		/// </summary>
		static IntPtr Portugal_jfieldId;

		/// <java-name>Portugal</java-name>
		[global::Android.Runtime.Register ("Portugal")]
		public static global::IO.Prisavio.Client.Domain.Country Portugal {
			get {
				if (Portugal_jfieldId == IntPtr.Zero)
					Portugal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Portugal", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Portugal_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PuertoRico's slot, the last constant before the instance field q.
		/// </summary>
		static IntPtr PuertoRico_jfieldId;

		/// <java-name>PuertoRico</java-name>
		[global::Android.Runtime.Register ("PuertoRico")]
		public static global::IO.Prisavio.Client.Domain.Country PuertoRico {
			get {
				if (PuertoRico_jfieldId == IntPtr.Zero)
					PuertoRico_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PuertoRico", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, PuertoRico_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Instance field ID for q. The descriptor "Z" denotes a Java boolean.
		/// </summary>
		static IntPtr q_jfieldId;

		/// <java-name>q</java-name>
		[global::Android.Runtime.Register ("q")]
		internal bool Q {
			get {
				if (q_jfieldId == IntPtr.Zero)
					q_jfieldId = JNIEnv.GetFieldID (class_ref, "q", "Z");
				// GetBooleanField turns the JNI boolean into a C# bool, and no reference ownership
				// is involved.
				return JNIEnv.GetBooleanField (Handle, q_jfieldId);
			}
			set {
				if (q_jfieldId == IntPtr.Zero)
					q_jfieldId = JNIEnv.GetFieldID (class_ref, "q", "Z");
				// The bool is written straight into the Java field with no temporary handle, so
				// there is nothing to clean up.
				JNIEnv.SetField (Handle, q_jfieldId, value);
			}
		}

		/// <summary>
		/// Qatar's cached static field ID.
		/// </summary>
		static IntPtr Qatar_jfieldId;

		/// <java-name>Qatar</java-name>
		[global::Android.Runtime.Register ("Qatar")]
		public static global::IO.Prisavio.Client.Domain.Country Qatar {
			get {
				if (Qatar_jfieldId == IntPtr.Zero)
					Qatar_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Qatar", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Qatar_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Instance field ID for r, a Java string field per its descriptor.
		/// </summary>
		static IntPtr r_jfieldId;

		/// <java-name>r</java-name>
		[global::Android.Runtime.Register ("r")]
		internal string R {
			get {
				if (r_jfieldId == IntPtr.Zero)
					r_jfieldId = JNIEnv.GetFieldID (class_ref, "r", "Ljava/lang/String;");
				// The local reference to the Java string is released by the GetString call because
				// of TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, r_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (r_jfieldId == IntPtr.Zero)
					r_jfieldId = JNIEnv.GetFieldID (class_ref, "r", "Ljava/lang/String;");
				// A new local reference is created for every assignment, so the finally block
				// below must run on each call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, r_jfieldId, native_value);
				} finally {
					// Frees the temporary string reference. The field itself still holds the
					// string after a successful SetField.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reunion's slot.
		/// </summary>
		static IntPtr Reunion_jfieldId;

		/// <java-name>Reunion</java-name>
		[global::Android.Runtime.Register ("Reunion")]
		public static global::IO.Prisavio.Client.Domain.Country Reunion {
			get {
				if (Reunion_jfieldId == IntPtr.Zero)
					Reunion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Reunion", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Reunion_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Romania's slot.
		/// </summary>
		static IntPtr Romania_jfieldId;

		/// <java-name>Romania</java-name>
		[global::Android.Runtime.Register ("Romania")]
		public static global::IO.Prisavio.Client.Domain.Country Romania {
			get {
				if (Romania_jfieldId == IntPtr.Zero)
					Romania_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Romania", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Romania_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Russia's slot.
		/// </summary>
		static IntPtr Russia_jfieldId;

		/// <java-name>Russia</java-name>
		[global::Android.Runtime.Register ("Russia")]
		public static global::IO.Prisavio.Client.Domain.Country Russia {
			get {
				if (Russia_jfieldId == IntPtr.Zero)
					Russia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Russia", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Russia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Rwanda's slot, the last constant in this class.
		/// </summary>
		static IntPtr Rwanda_jfieldId;

		/// <java-name>Rwanda</java-name>
		[global::Android.Runtime.Register ("Rwanda")]
		public static global::IO.Prisavio.Client.Domain.Country Rwanda {
			get {
				if (Rwanda_jfieldId == IntPtr.Zero)
					Rwanda_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Rwanda", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Rwanda_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Instance field ID for s. The descriptor "Lkotlin/Lazy;" means the field holds a Kotlin
		/// Lazy object, exposed here through the ILazy binding.
		/// </summary>
		static IntPtr s_jfieldId;

		/// <java-name>s</java-name>
		[global::Android.Runtime.Register ("s")]
		internal global::Kotlin.ILazy S {
			get {
				if (s_jfieldId == IntPtr.Zero)
					s_jfieldId = JNIEnv.GetFieldID (class_ref, "s", "Lkotlin/Lazy;");
				// The field's local reference is handed to GetObject, which produces an ILazy
				// wrapper for the same Java object. The Lazy's value is not evaluated by this
				// read.
				return global::Java.Lang.Object.GetObject<global::Kotlin.ILazy> (JNIEnv.GetObjectField (Handle, s_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (s_jfieldId == IntPtr.Zero)
					s_jfieldId = JNIEnv.GetFieldID (class_ref, "s", "Lkotlin/Lazy;");
				// ToLocalJniHandle creates a new local reference to the Java object behind value,
				// and this setter owns it until the finally block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, s_jfieldId, native_value);
				} finally {
					// Deleting the temporary reference does not affect the field: once SetField
					// has stored it, the field keeps the Lazy object reachable by itself.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
