/*
 * Exposes Java enum constants of io.prisavio.client.domain.Country, from SaintBarthelemy through
 * UnitedKingdom, as static C# properties, plus two internal accessors for the Java fields t and u.
 * Every accessor follows one path: look up a JNI field ID through class_ref on first use, cache it
 * in a matching static IntPtr, then read the Java field and wrap the returned local reference as a
 * managed object. The cached IDs are the only state kept here. Each ID is resolved on its own, so
 * properties can be read in any order. ValueSet is the only instance member and the only one with
 * a setter; every other accessor is a static, read-only property.
 */
using Android.Runtime;
using Java.Interop;
using Kotlin;
using System;

namespace IO.Prisavio.Client.Domain {
	/// <summary>
	/// <para>Represents a country as known by the ISO-3166 standard.</para>
	/// </summary>
	/// <java-name>
	/// io/prisavio/client/domain/Country
	/// </java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/domain/Country", DoNotGenerateAcw=true)]
	public sealed partial class Country : global::Java.Lang.Enum {

		/// <summary>
		/// JNI instance field ID for the Java field t, shared by the getter and setter of ValueSet.
		/// IntPtr.Zero means it has not been resolved yet, and whichever accessor runs first fills
		/// it in.
		/// </summary>
		static IntPtr t_jfieldId;

		/// <summary>
		/// Static field ID for the Java field u, read by LazyValue. It is passed to the static JNI
		/// field functions, so it must come from GetStaticFieldID and not from GetFieldID as
		/// t_jfieldId does.
		/// </summary>
		static IntPtr u_jfieldId;
		/// <java-name>
		/// SaintBarthelemy
		/// </java-name>
		[Register ("SaintBarthelemy")]
		public static global::IO.Prisavio.Client.Domain.Country SaintBarthelemy {
			get {
				// IntPtr.Zero marks the ID as not yet looked up. If GetStaticFieldID throws, the
				// assignment never happens, so the field stays zero and the next access tries the
				// lookup again.
				if (SaintBarthelemy_jfieldId == IntPtr.Zero)
					SaintBarthelemy_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SaintBarthelemy", "Lio/prisavio/client/domain/Country;");
				// The field name and the descriptor "Lio/prisavio/client/domain/Country;" must
				// match the Java enum constant exactly. Renaming the Java constant breaks this
				// getter only at run time. TransferLocalRef passes ownership of the local
				// reference to GetObject, so no explicit delete is needed here.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SaintBarthelemy_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Has no initializer, so it holds IntPtr.Zero until the SaintBarthelemy getter first
		/// resolves it. No other member in this file writes it.
		/// </summary>
		static IntPtr SaintBarthelemy_jfieldId;
		/// <java-name>
		/// SaintHelena
		/// </java-name>
		[Register ("SaintHelena")]
		public static global::IO.Prisavio.Client.Domain.Country SaintHelena {
			// Only the field ID is cached. The Country value itself is read from Java on every
			// call, so each access costs one JNI static field read plus wrapping the result.
			get {
				// On the first access SaintHelena_jfieldId is IntPtr.Zero, so the lookup runs and
				// stores the returned ID. A second access sees a non-zero value and goes straight
				// to the read below, skipping the search by name and descriptor.
				if (SaintHelena_jfieldId == IntPtr.Zero)
					SaintHelena_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SaintHelena", "Lio/prisavio/client/domain/Country;");
				// GetStaticObjectField returns a JNI local reference. With TransferLocalRef the
				// wrapper takes it over, so deleting that reference here as well would release a
				// handle the wrapper still depends on.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SaintHelena_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant has its own ID slot. Resolving SaintHelena leaves every other _jfieldId in
		/// this file at zero until its own getter runs.
		/// </summary>
		static IntPtr SaintHelena_jfieldId;
		/// <java-name>
		/// SaintKittsAndNevis
		/// </java-name>
		[Register ("SaintKittsAndNevis")]
		public static global::IO.Prisavio.Client.Domain.Country SaintKittsAndNevis {
			// The property name, the Register attribute and the string passed to GetStaticFieldID
			// all read SaintKittsAndNevis. Only the string decides which Java field is actually
			// read.
			get {
				if (SaintKittsAndNevis_jfieldId == IntPtr.Zero)
					SaintKittsAndNevis_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SaintKittsAndNevis", "Lio/prisavio/client/domain/Country;");
				// This is a static read that needs class_ref and no instance Handle, so the
				// property works without any Country object at hand.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SaintKittsAndNevis_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SaintKittsAndNevis_jfieldId;
		/// <java-name>
		/// SaintLucia
		/// </java-name>
		[Register ("SaintLucia")]
		public static global::IO.Prisavio.Client.Domain.Country SaintLucia {
			// The check and the assignment below are not locked. If two threads arrive together,
			// both may look up the same name and descriptor, and the later write replaces the
			// earlier one.
			get {
				if (SaintLucia_jfieldId == IntPtr.Zero)
					SaintLucia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SaintLucia", "Lio/prisavio/client/domain/Country;");
				// If the Java static field held null, GetStaticObjectField would yield IntPtr.Zero
				// and GetObject would return null instead of a wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SaintLucia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SaintLucia_jfieldId;
		/// <java-name>
		/// SaintMartin
		/// </java-name>
		[Register ("SaintMartin")]
		public static global::IO.Prisavio.Client.Domain.Country SaintMartin {
			// In the descriptor, L starts a class type, slashes separate the package parts and the
			// trailing semicolon ends the name. Dotted names or a missing semicolon make the
			// lookup fail.
			get {
				if (SaintMartin_jfieldId == IntPtr.Zero)
					SaintMartin_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SaintMartin", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SaintMartin_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static IntPtr fields start at zero when the type is loaded. That is why the getter can
		/// treat IntPtr.Zero as "unresolved" without any explicit setup.
		/// </summary>
		static IntPtr SaintMartin_jfieldId;
		/// <java-name>
		/// SaintPierreAndMiquelon
		/// </java-name>
		[Register ("SaintPierreAndMiquelon")]
		public static global::IO.Prisavio.Client.Domain.Country SaintPierreAndMiquelon {
			get {
				// The lookup must use GetStaticFieldID because the Java constant is a static
				// field. An ID from GetFieldID would not suit the GetStaticObjectField call below.
				if (SaintPierreAndMiquelon_jfieldId == IntPtr.Zero)
					SaintPierreAndMiquelon_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SaintPierreAndMiquelon", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SaintPierreAndMiquelon_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SaintPierreAndMiquelon_jfieldId;
		/// <java-name>
		/// SaintVincentAndTheGrenadines
		/// </java-name>
		[Register ("SaintVincentAndTheGrenadines")]
		public static global::IO.Prisavio.Client.Domain.Country SaintVincentAndTheGrenadines {
			get {
				// The name string has to match the Java constant character for character,
				// including case. "SaintVincentAndTheGrenadines" with a different capital would
				// find no field.
				if (SaintVincentAndTheGrenadines_jfieldId == IntPtr.Zero)
					SaintVincentAndTheGrenadines_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SaintVincentAndTheGrenadines", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SaintVincentAndTheGrenadines_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SaintVincentAndTheGrenadines_jfieldId;
		/// <java-name>
		/// Samoa
		/// </java-name>
		[Register ("Samoa")]
		public static global::IO.Prisavio.Client.Domain.Country Samoa {
			get {
				// Samoa's getter is the same lazy lookup and read as the other constants. Its ID
				// field is declared further down, which has no effect on how the getter behaves.
				if (Samoa_jfieldId == IntPtr.Zero)
					Samoa_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Samoa", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Samoa_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SanMarino
		/// </java-name>
		[Register ("SanMarino")]
		public static global::IO.Prisavio.Client.Domain.Country SanMarino {
			get {
				if (SanMarino_jfieldId == IntPtr.Zero)
					SanMarino_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SanMarino", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SanMarino_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the SanMarino property rather than next to Samoa's. C# imposes no order
		/// on these static fields, and with no initializer both begin as IntPtr.Zero wherever they
		/// sit.
		/// </summary>
		static IntPtr Samoa_jfieldId;

		static IntPtr SanMarino_jfieldId;
		/// <java-name>
		/// SaoTomeAndPrincipe
		/// </java-name>
		[Register ("SaoTomeAndPrincipe")]
		public static global::IO.Prisavio.Client.Domain.Country SaoTomeAndPrincipe {
			// Each access returns a Country obtained from the Java static field, never a value
			// built on the managed side. Equality and ordering therefore come from the Java enum
			// that Country extends.
			get {
				if (SaoTomeAndPrincipe_jfieldId == IntPtr.Zero)
					SaoTomeAndPrincipe_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SaoTomeAndPrincipe", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SaoTomeAndPrincipe_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SaoTomeAndPrincipe_jfieldId;
		/// <java-name>
		/// SaudiArabia
		/// </java-name>
		[Register ("SaudiArabia")]
		public static global::IO.Prisavio.Client.Domain.Country SaudiArabia {
			// The cached ID stays valid as long as the class behind class_ref remains loaded. That
			// is what lets later calls skip the lookup.
			get {
				if (SaudiArabia_jfieldId == IntPtr.Zero)
					SaudiArabia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SaudiArabia", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SaudiArabia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SaudiArabia_jfieldId;
		/// <java-name>
		/// Senegal
		/// </java-name>
		[Register ("Senegal")]
		public static global::IO.Prisavio.Client.Domain.Country Senegal {
			// Every Country getter passes the same descriptor. Only the field name changes from
			// one getter to the next.
			get {
				if (Senegal_jfieldId == IntPtr.Zero)
					Senegal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Senegal", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Senegal_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Senegal_jfieldId;
		/// <java-name>
		/// Serbia
		/// </java-name>
		[Register ("Serbia")]
		public static global::IO.Prisavio.Client.Domain.Country Serbia {
			get {
				// If the Java class lacks a static Serbia field of this exact type, the lookup
				// throws here. The return line is not reached and Serbia_jfieldId stays zero.
				if (Serbia_jfieldId == IntPtr.Zero)
					Serbia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Serbia", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Serbia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Serbia_jfieldId;
		/// <java-name>
		/// Seychelles
		/// </java-name>
		[Register ("Seychelles")]
		public static global::IO.Prisavio.Client.Domain.Country Seychelles {
			// The property is static and public, while the Java object it returns is created and
			// held on the Java side. The managed code only reads it.
			get {
				if (Seychelles_jfieldId == IntPtr.Zero)
					Seychelles_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Seychelles", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Seychelles_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Seychelles_jfieldId;
		/// <java-name>
		/// SierraLeone
		/// </java-name>
		[Register ("SierraLeone")]
		public static global::IO.Prisavio.Client.Domain.Country SierraLeone {
			// The ID lookup and the value read are two separate JNI calls. Only the first is
			// skipped once SierraLeone_jfieldId is non-zero.
			get {
				if (SierraLeone_jfieldId == IntPtr.Zero)
					SierraLeone_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SierraLeone", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SierraLeone_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SierraLeone_jfieldId;
		/// <java-name>
		/// Singapore
		/// </java-name>
		[Register ("Singapore")]
		public static global::IO.Prisavio.Client.Domain.Country Singapore {
			get {
				if (Singapore_jfieldId == IntPtr.Zero)
					Singapore_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Singapore", "Lio/prisavio/client/domain/Country;");
				// GetObject<Country> yields the managed Country type directly, so callers need no
				// cast from Java.Lang.Object.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Singapore_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Singapore_jfieldId;
		/// <java-name>
		/// SintMaarten
		/// </java-name>
		[Register ("SintMaarten")]
		public static global::IO.Prisavio.Client.Domain.Country SintMaarten {
			// The Dutch-spelled SintMaarten is a constant distinct from SaintMartin above; each
			// has its own name string and its own cached ID.
			get {
				if (SintMaarten_jfieldId == IntPtr.Zero)
					SintMaarten_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SintMaarten", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SintMaarten_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SintMaarten_jfieldId;
		/// <java-name>
		/// Slovakia
		/// </java-name>
		[Register ("Slovakia")]
		public static global::IO.Prisavio.Client.Domain.Country Slovakia {
			get {
				if (Slovakia_jfieldId == IntPtr.Zero)
					Slovakia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Slovakia", "Lio/prisavio/client/domain/Country;");
				// The JNI call order is fixed: the ID must be resolved before GetStaticObjectField
				// can use it. The check above guarantees this on every path through the getter.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Slovakia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Slovakia_jfieldId;
		/// <java-name>
		/// Slovenia
		/// </java-name>
		[Register ("Slovenia")]
		public static global::IO.Prisavio.Client.Domain.Country Slovenia {
			// With a race, two threads may both call GetStaticFieldID for "Slovenia". Each then
			// reads the value using the ID it obtained.
			get {
				if (Slovenia_jfieldId == IntPtr.Zero)
					Slovenia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Slovenia", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Slovenia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Slovenia_jfieldId;
		/// <java-name>
		/// SolomonIslands
		/// </java-name>
		[Register ("SolomonIslands")]
		public static global::IO.Prisavio.Client.Domain.Country SolomonIslands {
			get {
				if (SolomonIslands_jfieldId == IntPtr.Zero)
					SolomonIslands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SolomonIslands", "Lio/prisavio/client/domain/Country;");
				// The ownership flag is TransferLocalRef, not DoNotTransfer. The local reference
				// from GetStaticObjectField belongs to the caller and must not be left alive after
				// wrapping.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SolomonIslands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SolomonIslands_jfieldId;
		/// <java-name>
		/// Somalia
		/// </java-name>
		[Register ("Somalia")]
		public static global::IO.Prisavio.Client.Domain.Country Somalia {
			// Reading Somalia resolves only Somalia_jfieldId. For example, after reading Somalia
			// and Spain once each, exactly two of the ID fields in this file are non-zero.
			get {
				if (Somalia_jfieldId == IntPtr.Zero)
					Somalia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Somalia", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Somalia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Somalia_jfieldId;
		/// <java-name>
		/// SouthAfrica
		/// </java-name>
		[Register ("SouthAfrica")]
		public static global::IO.Prisavio.Client.Domain.Country SouthAfrica {
			get {
				if (SouthAfrica_jfieldId == IntPtr.Zero)
					SouthAfrica_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SouthAfrica", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SouthAfrica_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SouthAfrica_jfieldId;
		/// <java-name>
		/// SouthGeorgiaAndTheSouthSandwichIslands
		/// </java-name>
		[Register ("SouthGeorgiaAndTheSouthSandwichIslands")]
		public static global::IO.Prisavio.Client.Domain.Country SouthGeorgiaAndTheSouthSandwichIslands {
			// The long constant name is passed as written. The lookup string must equal the Java
			// field name exactly, regardless of its length.
			get {
				if (SouthGeorgiaAndTheSouthSandwichIslands_jfieldId == IntPtr.Zero)
					SouthGeorgiaAndTheSouthSandwichIslands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SouthGeorgiaAndTheSouthSandwichIslands", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SouthGeorgiaAndTheSouthSandwichIslands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SouthGeorgiaAndTheSouthSandwichIslands_jfieldId;
		/// <java-name>
		/// SouthSudan
		/// </java-name>
		[Register ("SouthSudan")]
		public static global::IO.Prisavio.Client.Domain.Country SouthSudan {
			// The getter resolves its ID through class_ref, the same class reference every other
			// accessor in this file uses.
			get {
				if (SouthSudan_jfieldId == IntPtr.Zero)
					SouthSudan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SouthSudan", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SouthSudan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SouthSudan_jfieldId;
		/// <java-name>
		/// Spain
		/// </java-name>
		[Register ("Spain")]
		public static global::IO.Prisavio.Client.Domain.Country Spain {
			get {
				if (Spain_jfieldId == IntPtr.Zero)
					Spain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Spain", "Lio/prisavio/client/domain/Country;");
				// Apart from the first call, the cost of this getter is one JNI static read and
				// one wrapper lookup or creation.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Spain_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Spain_jfieldId;
		/// <java-name>
		/// SriLanka
		/// </java-name>
		[Register ("SriLanka")]
		public static global::IO.Prisavio.Client.Domain.Country SriLanka {
			get {
				if (SriLanka_jfieldId == IntPtr.Zero)
					SriLanka_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SriLanka", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SriLanka_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like every other ID field here, SriLanka_jfieldId is written only inside its own getter
		/// and never reset to zero.
		/// </summary>
		static IntPtr SriLanka_jfieldId;
		/// <java-name>
		/// Sudan
		/// </java-name>
		[Register ("Sudan")]
		public static global::IO.Prisavio.Client.Domain.Country Sudan {
			get {
				if (Sudan_jfieldId == IntPtr.Zero)
					Sudan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Sudan", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Sudan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Sudan_jfieldId;
		/// <java-name>
		/// Suriname
		/// </java-name>
		[Register ("Suriname")]
		public static global::IO.Prisavio.Client.Domain.Country Suriname {
			get {
				// The lookup takes the static field's name and type signature. Both must match the
				// Java declaration, or GetStaticFieldID fails.
				if (Suriname_jfieldId == IntPtr.Zero)
					Suriname_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Suriname", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Suriname_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Suriname_jfieldId;
		/// <java-name>
		/// Svalbard
		/// </java-name>
		[Register ("Svalbard")]
		public static global::IO.Prisavio.Client.Domain.Country Svalbard {
			// Svalbard follows the same two-step path as the other constants: resolve and cache
			// the ID once, then read and wrap on every call.
			get {
				if (Svalbard_jfieldId == IntPtr.Zero)
					Svalbard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Svalbard", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Svalbard_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Svalbard_jfieldId;
		/// <java-name>
		/// Sweden
		/// </java-name>
		[Register ("Sweden")]
		public static global::IO.Prisavio.Client.Domain.Country Sweden {
			// No setter is defined, so the Sweden constant can only be read through this property.
			get {
				if (Sweden_jfieldId == IntPtr.Zero)
					Sweden_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Sweden", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Sweden_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Sweden_jfieldId;
		/// <java-name>
		/// Switzerland
		/// </java-name>
		[Register ("Switzerland")]
		public static global::IO.Prisavio.Client.Domain.Country Switzerland {
			get {
				// If class_ref did not refer to the Java Country class, every lookup in this file
				// would search the wrong class and fail by name.
				if (Switzerland_jfieldId == IntPtr.Zero)
					Switzerland_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Switzerland", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Switzerland_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Switzerland_jfieldId;
		/// <java-name>
		/// SyrianArabRepublic
		/// </java-name>
		[Register ("SyrianArabRepublic")]
		public static global::IO.Prisavio.Client.Domain.Country SyrianArabRepublic {
			// SyrianArabRepublic is the last of the constants starting with S here. ValueSet and
			// the T constants follow.
			get {
				if (SyrianArabRepublic_jfieldId == IntPtr.Zero)
					SyrianArabRepublic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SyrianArabRepublic", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, SyrianArabRepublic_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SyrianArabRepublic_jfieldId;
		/// <java-name>
		/// t
		/// </java-name>
		[Register ("t")]
		internal global::System.Collections.ICollection ValueSet {
			// Unlike the constants, this reads an instance field. It uses GetFieldID and passes
			// Handle, so it reads t on the particular Country the property is called on.
			get {
				// The getter and setter share t_jfieldId, so whichever runs first resolves it and
				// the other reuses it. A set followed by a get, for example, makes only one
				// GetFieldID call.
				if (t_jfieldId == IntPtr.Zero)
					t_jfieldId = JNIEnv.GetFieldID (class_ref, "t", "Ljava/util/Set;");
				// JavaSet.FromJniHandle wraps the java.util.Set reference read from t as an
				// ICollection. TransferLocalRef hands it that local reference.
				return global::Android.Runtime.JavaSet.FromJniHandle (JNIEnv.GetObjectField (Handle, t_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter converts the managed collection to a Java set before writing. The
			// descriptor Ljava/util/Set; fixes the field's declared type as java.util.Set.
			set  {
				if (t_jfieldId == IntPtr.Zero)
					t_jfieldId = JNIEnv.GetFieldID (class_ref, "t", "Ljava/util/Set;");
				// ToLocalJniHandle returns a local reference that this setter owns. In the getter,
				// by contrast, ownership passes to the wrapper.
				IntPtr local_value = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					// Once SetField stores the reference, the Java field holds the object on its
					// own. The local reference is no longer needed after this call.
					JNIEnv.SetField (Handle, t_jfieldId, local_value);
				} finally {
					// This runs even if SetField throws, so a failed write still releases the
					// local reference. Local references occupy a limited per-frame table.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <java-name>
		/// Taiwan
		/// </java-name>
		[Register ("Taiwan")]
		public static global::IO.Prisavio.Client.Domain.Country Taiwan {
			// Taiwan begins the T constants. Its getter and ID slot are independent of ValueSet,
			// even though ValueSet sits between it and the S constants.
			get {
				if (Taiwan_jfieldId == IntPtr.Zero)
					Taiwan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Taiwan", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Taiwan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Taiwan_jfieldId;
		/// <java-name>
		/// Tajikistan
		/// </java-name>
		[Register ("Tajikistan")]
		public static global::IO.Prisavio.Client.Domain.Country Tajikistan {
			get {
				if (Tajikistan_jfieldId == IntPtr.Zero)
					Tajikistan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tajikistan", "Lio/prisavio/client/domain/Country;");
				// After the first successful call, Tajikistan_jfieldId stays non-zero for as long
				// as the process runs, because nothing in this file clears it.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Tajikistan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Tajikistan_jfieldId;
		/// <java-name>
		/// Tanzania
		/// </java-name>
		[Register ("Tanzania")]
		public static global::IO.Prisavio.Client.Domain.Country Tanzania {
			get {
				if (Tanzania_jfieldId == IntPtr.Zero)
					Tanzania_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tanzania", "Lio/prisavio/client/domain/Country;");
				// Wrapping happens on every call. GetObject receives a new local reference from
				// each JNI read.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Tanzania_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Tanzania_jfieldId;
		/// <java-name>
		/// Thailand
		/// </java-name>
		[Register ("Thailand")]
		public static global::IO.Prisavio.Client.Domain.Country Thailand {
			get {
				if (Thailand_jfieldId == IntPtr.Zero)
					Thailand_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Thailand", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Thailand_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Thailand_jfieldId;
		/// <java-name>
		/// TimorLeste
		/// </java-name>
		[Register ("TimorLeste")]
		public static global::IO.Prisavio.Client.Domain.Country TimorLeste {
			get {
				// The field name string is TimorLeste, with no hyphen, matching a valid Java
				// identifier.
				if (TimorLeste_jfieldId == IntPtr.Zero)
					TimorLeste_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TimorLeste", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, TimorLeste_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TimorLeste_jfieldId;
		/// <java-name>
		/// Togo
		/// </java-name>
		[Register ("Togo")]
		public static global::IO.Prisavio.Client.Domain.Country Togo {
			get {
				if (Togo_jfieldId == IntPtr.Zero)
					Togo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Togo", "Lio/prisavio/client/domain/Country;");
				// A failure in GetStaticObjectField leaves the cached ID untouched, because the ID
				// was already stored on an earlier line.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Togo_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Togo_jfieldId;
		/// <java-name>
		/// Tokelau
		/// </java-name>
		[Register ("Tokelau")]
		public static global::IO.Prisavio.Client.Domain.Country Tokelau {
			get {
				if (Tokelau_jfieldId == IntPtr.Zero)
					Tokelau_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tokelau", "Lio/prisavio/client/domain/Country;");
				// Tokelau has its own slot, Tokelau_jfieldId. Its state is separate from Tonga's
				// lookup just below.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Tokelau_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Tokelau_jfieldId;
		/// <java-name>
		/// Tonga
		/// </java-name>
		[Register ("Tonga")]
		public static global::IO.Prisavio.Client.Domain.Country Tonga {
			get {
				if (Tonga_jfieldId == IntPtr.Zero)
					Tonga_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tonga", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Tonga_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Tonga_jfieldId;
		/// <java-name>
		/// TrinidadAndTobago
		/// </java-name>
		[Register ("TrinidadAndTobago")]
		public static global::IO.Prisavio.Client.Domain.Country TrinidadAndTobago {
			get {
				if (TrinidadAndTobago_jfieldId == IntPtr.Zero)
					TrinidadAndTobago_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TrinidadAndTobago", "Lio/prisavio/client/domain/Country;");
				// Names joined by And, such as TrinidadAndTobago, are single Java identifiers. The
				// lookup uses the whole string as one field name.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, TrinidadAndTobago_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TrinidadAndTobago_jfieldId;
		/// <java-name>
		/// Tunisia
		/// </java-name>
		[Register ("Tunisia")]
		public static global::IO.Prisavio.Client.Domain.Country Tunisia {
			get {
				if (Tunisia_jfieldId == IntPtr.Zero)
					Tunisia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tunisia", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Tunisia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Tunisia_jfieldId;
		/// <java-name>
		/// Turkey
		/// </java-name>
		[Register ("Turkey")]
		public static global::IO.Prisavio.Client.Domain.Country Turkey {
			get {
				// The Java constant is read through class_ref and the cached Turkey_jfieldId,
				// never through Handle, so no Country instance is needed.
				if (Turkey_jfieldId == IntPtr.Zero)
					Turkey_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Turkey", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Turkey_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Turkey_jfieldId;
		/// <java-name>
		/// Turkmenistan
		/// </java-name>
		[Register ("Turkmenistan")]
		public static global::IO.Prisavio.Client.Domain.Country Turkmenistan {
			get {
				if (Turkmenistan_jfieldId == IntPtr.Zero)
					Turkmenistan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Turkmenistan", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Turkmenistan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Turkmenistan_jfieldId;
		/// <java-name>
		/// TurksAndCaicosIslands
		/// </java-name>
		[Register ("TurksAndCaicosIslands")]
		public static global::IO.Prisavio.Client.Domain.Country TurksAndCaicosIslands {
			get {
				if (TurksAndCaicosIslands_jfieldId == IntPtr.Zero)
					TurksAndCaicosIslands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TurksAndCaicosIslands", "Lio/prisavio/client/domain/Country;");
				// The descriptor is the same as for every Country constant. Only the field name
				// distinguishes TurksAndCaicosIslands from the rest.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, TurksAndCaicosIslands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TurksAndCaicosIslands_jfieldId;
		/// <java-name>
		/// Tuvalu
		/// </java-name>
		[Register ("Tuvalu")]
		public static global::IO.Prisavio.Client.Domain.Country Tuvalu {
			get {
				if (Tuvalu_jfieldId == IntPtr.Zero)
					Tuvalu_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tuvalu", "Lio/prisavio/client/domain/Country;");
				// Tuvalu is read and wrapped like the other constants. It is the last T constant
				// before LazyValue.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Tuvalu_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Tuvalu_jfieldId;
		/// <java-name>
		/// u
		/// </java-name>
		[Register ("u")]
		internal static global::Kotlin.ILazy LazyValue {
			// LazyValue is read-only and internal. It returns the kotlin.Lazy object held in u,
			// wrapped as ILazy, not a value computed from it.
			get {
				// The descriptor Lkotlin/Lazy; requires u to be declared with exactly the type
				// kotlin.Lazy. A field declared with a different type would not match this lookup.
				if (u_jfieldId == IntPtr.Zero)
					u_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "u", "Lkotlin/Lazy;");
				// The result is wrapped as the Kotlin.ILazy interface and takes ownership of the
				// local reference, just as the Country getters do.
				return global::Java.Lang.Object.GetObject<global::Kotlin.ILazy> (JNIEnv.GetStaticObjectField (class_ref, u_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <java-name>
		/// Uganda
		/// </java-name>
		[Register ("Uganda")]
		public static global::IO.Prisavio.Client.Domain.Country Uganda {
			get {
				if (Uganda_jfieldId == IntPtr.Zero)
					Uganda_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Uganda", "Lio/prisavio/client/domain/Country;");
				// Uganda begins the U constants. They use the same lazy ID resolution and the same
				// static read as the S and T constants above.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Uganda_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Uganda_jfieldId;
		/// <java-name>
		/// Ukraine
		/// </java-name>
		[Register ("Ukraine")]
		public static global::IO.Prisavio.Client.Domain.Country Ukraine {
			get {
				if (Ukraine_jfieldId == IntPtr.Zero)
					Ukraine_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ukraine", "Lio/prisavio/client/domain/Country;");
				// GetObject is given the local reference just returned by GetStaticObjectField and
				// takes ownership of it. Nothing else in this getter keeps or deletes it.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Ukraine_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Ukraine_jfieldId;
		/// <java-name>
		/// UnitedArabEmirates
		/// </java-name>
		[Register ("UnitedArabEmirates")]
		public static global::IO.Prisavio.Client.Domain.Country UnitedArabEmirates {
			get {
				// The unlocked check and assignment also apply here. Racing first calls may each
				// run the lookup, and the later write overwrites the earlier ID.
				if (UnitedArabEmirates_jfieldId == IntPtr.Zero)
					UnitedArabEmirates_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UnitedArabEmirates", "Lio/prisavio/client/domain/Country;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, UnitedArabEmirates_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UnitedArabEmirates_jfieldId;
		/// <java-name>
		/// UnitedKingdom
		/// </java-name>
		[Register ("UnitedKingdom")]
		public static global::IO.Prisavio.Client.Domain.Country UnitedKingdom {
			get {
				if (UnitedKingdom_jfieldId == IntPtr.Zero)
					UnitedKingdom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UnitedKingdom", "Lio/prisavio/client/domain/Country;");
				// UnitedKingdom is the last constant in this part of the class. Its getter returns
				// the Java enum value wrapped as Country.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, UnitedKingdom_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like every ID field in this file, UnitedKingdom_jfieldId has no initializer and is
		/// written only by its own getter, so it stays IntPtr.Zero until the first read.
		/// </summary>
		static IntPtr UnitedKingdom_jfieldId;
	}
}
