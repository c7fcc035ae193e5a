/*
 * Exposes the constants of the Java enum io.prisavio.client.domain.Country to C# as static
 * properties of a sealed Java.Lang.Enum subclass, one for each country from BosniaAndHerzegovina
 * to Germany. Every getter follows the same path: it resolves and caches the JNI field ID for its
 * constant on class_ref, reads that static field through JNI, and wraps the returned local
 * reference as a managed Country. The per-constant ID caches are the only state the getters write,
 * and class_ref must refer to the loaded Java class before any getter runs. Only the ID is cached,
 * so every read crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace IO.Prisavio.Client.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']"
	public sealed partial class Country : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='BosniaAndHerzegovina']"
		[Register ("BosniaAndHerzegovina")]
		public static global::IO.Prisavio.Client.Domain.Country BosniaAndHerzegovina {
			// Every read of BosniaAndHerzegovina runs this getter. Nothing but the JNI field ID
			// survives between reads, so each call fetches the constant from the Java class again
			// instead of returning a stored wrapper.
			get {
				// IntPtr.Zero marks an ID that has not been resolved yet. JNI never returns a zero
				// ID for a field it found, so a nonzero value means one lookup has already
				// succeeded and its result can be reused while the class stays loaded.
				if (BosniaAndHerzegovina_jfieldId == IntPtr.Zero)
					BosniaAndHerzegovina_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BosniaAndHerzegovina", "Lio/prisavio/client/domain/Country;");
				// GetStaticObjectField yields a JNI local reference. TransferLocalRef hands that
				// reference to GetObject, which wraps it as a Country and releases it, so no
				// DeleteLocalRef is needed here and the raw handle must not be used after this
				// call.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, BosniaAndHerzegovina_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Botswana']"
		[Register ("Botswana")]
		public static global::IO.Prisavio.Client.Domain.Country Botswana {
			// As an example, the first read finds Botswana_jfieldId at IntPtr.Zero and performs
			// the name lookup. A second read finds the stored nonzero ID and goes straight to the
			// field read, so with a single thread the lookup happens once.
			get {
				if (Botswana_jfieldId == IntPtr.Zero)
					Botswana_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Botswana", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Botswana_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='BouvetIsland']"
		[Register ("BouvetIsland")]
		public static global::IO.Prisavio.Client.Domain.Country BouvetIsland {
			get {
				// The descriptor "Lio/prisavio/client/domain/Country;" is the JNI spelling of the
				// Java type: L, then the package and class with slashes in place of dots, then a
				// semicolon. Both the name and the descriptor must match a static field of the
				// class, or the lookup fails.
				if (BouvetIsland_jfieldId == IntPtr.Zero)
					BouvetIsland_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BouvetIsland", "Lio/prisavio/client/domain/Country;");
				// If the lookup above fails, no ID is assigned and BouvetIsland_jfieldId stays at
				// IntPtr.Zero, so this line is not reached on that read and the next read attempts
				// the lookup again.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, BouvetIsland_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Brazil']"
		[Register ("Brazil")]
		public static global::IO.Prisavio.Client.Domain.Country Brazil {
			// JNI matches the string passed to GetStaticFieldID against the Java field name, and
			// the match is case-sensitive. Anything other than the exact Java name "Brazil" makes
			// only this getter fail, while the other constants keep working.
			get {
				if (Brazil_jfieldId == IntPtr.Zero)
					Brazil_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Brazil", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Brazil_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='BritishIndianOceanTerritory']"
		[Register ("BritishIndianOceanTerritory")]
		public static global::IO.Prisavio.Client.Domain.Country BritishIndianOceanTerritory {
			get {
				// Two threads reading for the first time can both see zero and both run the
				// lookup. Each stores an ID for the same static field, so the extra lookup costs
				// time but leaves a usable value behind.
				if (BritishIndianOceanTerritory_jfieldId == IntPtr.Zero)
					BritishIndianOceanTerritory_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BritishIndianOceanTerritory", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, BritishIndianOceanTerritory_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Brunei']"
		[Register ("Brunei")]
		public static global::IO.Prisavio.Client.Domain.Country Brunei {
			get {
				if (Brunei_jfieldId == IntPtr.Zero)
					Brunei_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Brunei", "Lio/prisavio/client/domain/Country;");
				// class_ref is the receiver for both the ID lookup and the field read. A field ID
				// only has meaning together with the class it was resolved on, so class_ref must
				// hold the Java Country class before this getter runs.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Brunei_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Bulgaria']"
		[Register ("Bulgaria")]
		public static global::IO.Prisavio.Client.Domain.Country Bulgaria {
			get {
				// The cache is kept per constant. Resolving Bulgaria_jfieldId does nothing for its
				// neighbours, so reading Bulgaria and then BurkinaFaso performs two separate
				// lookups, one for each field.
				if (Bulgaria_jfieldId == IntPtr.Zero)
					Bulgaria_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Bulgaria", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Bulgaria_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='BurkinaFaso']"
		[Register ("BurkinaFaso")]
		public static global::IO.Prisavio.Client.Domain.Country BurkinaFaso {
			get {
				if (BurkinaFaso_jfieldId == IntPtr.Zero)
					BurkinaFaso_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BurkinaFaso", "Lio/prisavio/client/domain/Country;");
				// The cached ID is used on every read, so the wrapper reflects what the Java
				// static field holds at that moment. For a Java enum constant, that is the single
				// instance created when the class initialised.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, BurkinaFaso_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Burundi']"
		[Register ("Burundi")]
		public static global::IO.Prisavio.Client.Domain.Country Burundi {
			// The property has a getter and no setter, so C# code can read Burundi but cannot
			// reassign the Java constant through this binding.
			get {
				if (Burundi_jfieldId == IntPtr.Zero)
					Burundi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Burundi", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Burundi_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='CaboVerde']"
		[Register ("CaboVerde")]
		public static global::IO.Prisavio.Client.Domain.Country CaboVerde {
			get {
				// CaboVerde_jfieldId starts unresolved. Its first read pays for one
				// GetStaticFieldID call, and every read after that reuses the stored ID, so only
				// the field read repeats.
				if (CaboVerde_jfieldId == IntPtr.Zero)
					CaboVerde_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CaboVerde", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, CaboVerde_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Cambodia']"
		[Register ("Cambodia")]
		public static global::IO.Prisavio.Client.Domain.Country Cambodia {
			get {
				if (Cambodia_jfieldId == IntPtr.Zero)
					Cambodia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Cambodia", "Lio/prisavio/client/domain/Country;");
				// The generic argument Country lets GetObject return a typed wrapper, so callers
				// of Cambodia receive a Country without a cast.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Cambodia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Cameroon']"
		[Register ("Cameroon")]
		public static global::IO.Prisavio.Client.Domain.Country Cameroon {
			get {
				// The zero check and the assignment are two separate steps with no lock.
				// Correctness relies only on every lookup for "Cameroon" producing an ID for the
				// same field, not on which thread stores it last.
				if (Cameroon_jfieldId == IntPtr.Zero)
					Cameroon_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Cameroon", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Cameroon_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Canada']"
		[Register ("Canada")]
		public static global::IO.Prisavio.Client.Domain.Country Canada {
			// The property is static, so Canada is read without any Country instance. The getter
			// works through class_ref alone, which is why class_ref must already be valid here.
			get {
				if (Canada_jfieldId == IntPtr.Zero)
					Canada_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Canada", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Canada_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='CaymanIslands']"
		[Register ("CaymanIslands")]
		public static global::IO.Prisavio.Client.Domain.Country CaymanIslands {
			get {
				if (CaymanIslands_jfieldId == IntPtr.Zero)
					CaymanIslands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CaymanIslands", "Lio/prisavio/client/domain/Country;");
				// Ownership of the local reference moves to GetObject through TransferLocalRef.
				// Repeated reads of CaymanIslands therefore do not pile up local references in the
				// calling JNI frame.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, CaymanIslands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='CentralAfricanRepublic']"
		[Register ("CentralAfricanRepublic")]
		public static global::IO.Prisavio.Client.Domain.Country CentralAfricanRepublic {
			get {
				// The ID is looked up by the string "CentralAfricanRepublic" rather than by
				// position, so reordering the Java enum's constants leaves this lookup valid as
				// long as the name and type stay the same.
				if (CentralAfricanRepublic_jfieldId == IntPtr.Zero)
					CentralAfricanRepublic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CentralAfricanRepublic", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, CentralAfricanRepublic_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Chad']"
		[Register ("Chad")]
		public static global::IO.Prisavio.Client.Domain.Country Chad {
			// Each read of Chad makes one JNI field read, plus one ID lookup the first time. Code
			// that reads it in a tight loop pays the field read on every iteration and may want to
			// hold the result in a local.
			get {
				if (Chad_jfieldId == IntPtr.Zero)
					Chad_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Chad", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Chad_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Chile']"
		[Register ("Chile")]
		public static global::IO.Prisavio.Client.Domain.Country Chile {
			get {
				// Chile_jfieldId is written only here and only while it is zero. Once set, it is
				// never reset by these getters, so the stored ID stays in use for the rest of the
				// process.
				if (Chile_jfieldId == IntPtr.Zero)
					Chile_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Chile", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Chile_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='China']"
		[Register ("China")]
		public static global::IO.Prisavio.Client.Domain.Country China {
			get {
				if (China_jfieldId == IntPtr.Zero)
					China_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "China", "Lio/prisavio/client/domain/Country;");
				// The local reference returned by GetStaticObjectField lives only until GetObject
				// has taken ownership of it. The Country that comes back is the lasting handle the
				// caller should keep.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, China_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='ChristmasIsland']"
		[Register ("ChristmasIsland")]
		public static global::IO.Prisavio.Client.Domain.Country ChristmasIsland {
			get {
				// The first read resolves "ChristmasIsland" with the shared descriptor. A mismatch
				// between the Java field's type and Country would fail here rather than at the
				// field read on the next line.
				if (ChristmasIsland_jfieldId == IntPtr.Zero)
					ChristmasIsland_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ChristmasIsland", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, ChristmasIsland_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='CocosIslands']"
		[Register ("CocosIslands")]
		public static global::IO.Prisavio.Client.Domain.Country CocosIslands {
			// The ID caches for the constants are independent, so reading CocosIslands before or
			// after any other constant gives the same result. No getter depends on another having
			// run first.
			get {
				if (CocosIslands_jfieldId == IntPtr.Zero)
					CocosIslands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CocosIslands", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, CocosIslands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Colombia']"
		[Register ("Colombia")]
		public static global::IO.Prisavio.Client.Domain.Country Colombia {
			get {
				if (Colombia_jfieldId == IntPtr.Zero)
					Colombia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Colombia", "Lio/prisavio/client/domain/Country;");
				// Colombia is read with GetStaticObjectField because the field holds an object
				// reference. Primitive fields would need the typed JNI readers instead, but every
				// constant here has the Country descriptor.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Colombia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Comoros']"
		[Register ("Comoros")]
		public static global::IO.Prisavio.Client.Domain.Country Comoros {
			get {
				// IntPtr.Zero is the only unresolved value checked for. Any other value stored in
				// Comoros_jfieldId is taken as a resolved ID and passed straight to the field
				// read.
				if (Comoros_jfieldId == IntPtr.Zero)
					Comoros_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Comoros", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Comoros_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Congo']"
		[Register ("Congo")]
		public static global::IO.Prisavio.Client.Domain.Country Congo {
			get {
				// "Congo" is looked up as its own name. JNI compares the full field name, so it
				// does not match the separate "DemocraticRepublicOfCongo" constant, and each has
				// its own cache field.
				if (Congo_jfieldId == IntPtr.Zero)
					Congo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Congo", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Congo_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='CookIslands']"
		[Register ("CookIslands")]
		public static global::IO.Prisavio.Client.Domain.Country CookIslands {
			get {
				if (CookIslands_jfieldId == IntPtr.Zero)
					CookIslands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CookIslands", "Lio/prisavio/client/domain/Country;");
				// For CookIslands, as for every constant, the ID selects which static field to
				// read, and class_ref names the class to read it from. A mismatched pair would
				// read the wrong field or fail.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, CookIslands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='CostaRica']"
		[Register ("CostaRica")]
		public static global::IO.Prisavio.Client.Domain.Country CostaRica {
			// A read of CostaRica follows the same lookup, read and wrap steps as the other
			// getters, so a change to one getter's pattern should be made the same way across all
			// of them to keep their behaviour aligned.
			get {
				if (CostaRica_jfieldId == IntPtr.Zero)
					CostaRica_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CostaRica", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, CostaRica_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Croatia']"
		[Register ("Croatia")]
		public static global::IO.Prisavio.Client.Domain.Country Croatia {
			get {
				// Croatia_jfieldId is read without synchronisation. A thread that misses another
				// thread's store just repeats the lookup and stores an ID for the same field.
				if (Croatia_jfieldId == IntPtr.Zero)
					Croatia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Croatia", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Croatia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Cuba']"
		[Register ("Cuba")]
		public static global::IO.Prisavio.Client.Domain.Country Cuba {
			get {
				if (Cuba_jfieldId == IntPtr.Zero)
					Cuba_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Cuba", "Lio/prisavio/client/domain/Country;");
				// JniHandleOwnership.TransferLocalRef, rather than DoNotTransfer, is needed
				// because the handle from GetStaticObjectField is a fresh local reference that
				// nothing else will release.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Cuba_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Curacao']"
		[Register ("Curacao")]
		public static global::IO.Prisavio.Client.Domain.Country Curacao {
			get {
				// "Curacao" is spelled without diacritics here, and JNI compares names exactly, so
				// the Java field must use this same plain spelling for the lookup to succeed.
				if (Curacao_jfieldId == IntPtr.Zero)
					Curacao_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Curacao", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Curacao_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Cyprus']"
		[Register ("Cyprus")]
		public static global::IO.Prisavio.Client.Domain.Country Cyprus {
			get {
				if (Cyprus_jfieldId == IntPtr.Zero)
					Cyprus_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Cyprus", "Lio/prisavio/client/domain/Country;");
				// The Cyprus wrapper comes from the Java field on each call rather than from a
				// managed cache, so its Java identity is that of the enum constant held by the
				// Java class.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Cyprus_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Czechia']"
		[Register ("Czechia")]
		public static global::IO.Prisavio.Client.Domain.Country Czechia {
			get {
				// On the first read of Czechia the ID is zero, so the lookup runs. If it throws,
				// Czechia_jfieldId keeps zero and the exception reaches the caller of the
				// property.
				if (Czechia_jfieldId == IntPtr.Zero)
					Czechia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Czechia", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Czechia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='DemocraticRepublicOfCongo']"
		[Register ("DemocraticRepublicOfCongo")]
		public static global::IO.Prisavio.Client.Domain.Country DemocraticRepublicOfCongo {
			get {
				// The Java field name "DemocraticRepublicOfCongo" must match exactly, including
				// the capital O in Of. A different casing resolves no field and the lookup fails.
				if (DemocraticRepublicOfCongo_jfieldId == IntPtr.Zero)
					DemocraticRepublicOfCongo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DemocraticRepublicOfCongo", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, DemocraticRepublicOfCongo_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Denmark']"
		[Register ("Denmark")]
		public static global::IO.Prisavio.Client.Domain.Country Denmark {
			get {
				if (Denmark_jfieldId == IntPtr.Zero)
					Denmark_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Denmark", "Lio/prisavio/client/domain/Country;");
				// Denmark is read from class_ref with the cached ID, with no object receiver,
				// because enum constants are static fields of their class.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Denmark_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Djibouti']"
		[Register ("Djibouti")]
		public static global::IO.Prisavio.Client.Domain.Country Djibouti {
			get {
				// For Djibouti the resolve-once step is guarded only by this comparison. Resetting
				// Djibouti_jfieldId to IntPtr.Zero elsewhere would simply make the next read look
				// the field up again.
				if (Djibouti_jfieldId == IntPtr.Zero)
					Djibouti_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Djibouti", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Djibouti_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Dominica']"
		[Register ("Dominica")]
		public static global::IO.Prisavio.Client.Domain.Country Dominica {
			get {
				if (Dominica_jfieldId == IntPtr.Zero)
					Dominica_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Dominica", "Lio/prisavio/client/domain/Country;");
				// Once GetObject has consumed the handle it must not be touched. Only the returned
				// Dominica wrapper remains valid for the caller.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Dominica_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='DominicanRepublic']"
		[Register ("DominicanRepublic")]
		public static global::IO.Prisavio.Client.Domain.Country DominicanRepublic {
			get {
				// "DominicanRepublic" and "Dominica" are distinct names with distinct cache
				// fields. Resolving one leaves the other at IntPtr.Zero until it is read.
				if (DominicanRepublic_jfieldId == IntPtr.Zero)
					DominicanRepublic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DominicanRepublic", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, DominicanRepublic_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Ecuador']"
		[Register ("Ecuador")]
		public static global::IO.Prisavio.Client.Domain.Country Ecuador {
			get {
				if (Ecuador_jfieldId == IntPtr.Zero)
					Ecuador_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ecuador", "Lio/prisavio/client/domain/Country;");
				// The two nested calls run inner first. The field read produces the local
				// reference, and GetObject then wraps it, so a failure in the field read means no
				// wrapping happens for Ecuador.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Ecuador_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Egypt']"
		[Register ("Egypt")]
		public static global::IO.Prisavio.Client.Domain.Country Egypt {
			get {
				// Egypt_jfieldId goes from IntPtr.Zero to a nonzero ID at most once per successful
				// race-free first read. With two racing threads, the second assignment overwrites
				// the first with an equivalent ID.
				if (Egypt_jfieldId == IntPtr.Zero)
					Egypt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Egypt", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Egypt_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='ElSalvador']"
		[Register ("ElSalvador")]
		public static global::IO.Prisavio.Client.Domain.Country ElSalvador {
			// Reads of ElSalvador need a thread that can make JNI calls, because both the lookup
			// and the field read go through JNIEnv on the calling thread.
			get {
				if (ElSalvador_jfieldId == IntPtr.Zero)
					ElSalvador_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ElSalvador", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, ElSalvador_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='EquatorialGuinea']"
		[Register ("EquatorialGuinea")]
		public static global::IO.Prisavio.Client.Domain.Country EquatorialGuinea {
			get {
				// The two-word Java name "EquatorialGuinea" is passed as written, in camel case
				// with no space. JNI matches identifiers, not display names.
				if (EquatorialGuinea_jfieldId == IntPtr.Zero)
					EquatorialGuinea_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EquatorialGuinea", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, EquatorialGuinea_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Eritrea']"
		[Register ("Eritrea")]
		public static global::IO.Prisavio.Client.Domain.Country Eritrea {
			get {
				if (Eritrea_jfieldId == IntPtr.Zero)
					Eritrea_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Eritrea", "Lio/prisavio/client/domain/Country;");
				// For Eritrea the return value is produced entirely by GetObject. The getter adds
				// no checks of its own on what the Java field holds.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Eritrea_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Estonia']"
		[Register ("Estonia")]
		public static global::IO.Prisavio.Client.Domain.Country Estonia {
			get {
				// Estonia follows the lazy pattern. The cost of GetStaticFieldID is paid on its
				// first read, not when the Country class is first touched from C#.
				if (Estonia_jfieldId == IntPtr.Zero)
					Estonia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Estonia", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Estonia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Eswatini']"
		[Register ("Eswatini")]
		public static global::IO.Prisavio.Client.Domain.Country Eswatini {
			get {
				// "Eswatini" is the exact field name sought. A Java field under any other name for
				// the same country would not be found by this string.
				if (Eswatini_jfieldId == IntPtr.Zero)
					Eswatini_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Eswatini", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Eswatini_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Ethiopia']"
		[Register ("Ethiopia")]
		public static global::IO.Prisavio.Client.Domain.Country Ethiopia {
			get {
				if (Ethiopia_jfieldId == IntPtr.Zero)
					Ethiopia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ethiopia", "Lio/prisavio/client/domain/Country;");
				// Ethiopia's local reference is released by GetObject because of TransferLocalRef.
				// Passing DoNotTransfer here would leave the reference alive in the current JNI
				// frame.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Ethiopia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='FalklandIslands']"
		[Register ("FalklandIslands")]
		public static global::IO.Prisavio.Client.Domain.Country FalklandIslands {
			get {
				// FalklandIslands_jfieldId is compared against IntPtr.Zero on every read. After
				// the first success the comparison is the only extra cost beyond the field read.
				if (FalklandIslands_jfieldId == IntPtr.Zero)
					FalklandIslands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FalklandIslands", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, FalklandIslands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='FaroeIslands']"
		[Register ("FaroeIslands")]
		public static global::IO.Prisavio.Client.Domain.Country FaroeIslands {
			get {
				if (FaroeIslands_jfieldId == IntPtr.Zero)
					FaroeIslands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FaroeIslands", "Lio/prisavio/client/domain/Country;");
				// The returned FaroeIslands wrapper's Java identity is the enum constant held by
				// the Java class, so comparisons on the Java side treat it as that same constant.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, FaroeIslands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Fiji']"
		[Register ("Fiji")]
		public static global::IO.Prisavio.Client.Domain.Country Fiji {
			get {
				// The descriptor passed for "Fiji" is the same one used for every constant, since
				// each field has the enum's own type. Only the name string differs between
				// getters.
				if (Fiji_jfieldId == IntPtr.Zero)
					Fiji_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Fiji", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Fiji_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Finland']"
		[Register ("Finland")]
		public static global::IO.Prisavio.Client.Domain.Country Finland {
			get {
				if (Finland_jfieldId == IntPtr.Zero)
					Finland_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Finland", "Lio/prisavio/client/domain/Country;");
				// Finland's read goes through class_ref and Finland_jfieldId together. Using
				// another constant's cache field here would silently return that other constant.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Finland_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='France']"
		[Register ("France")]
		public static global::IO.Prisavio.Client.Domain.Country France {
			get {
				// As an example, a read of France followed by a read of Germany leaves
				// France_jfieldId and Germany_jfieldId both nonzero, and each later read of either
				// skips its lookup.
				if (France_jfieldId == IntPtr.Zero)
					France_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "France", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, France_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='FrenchGuiana']"
		[Register ("FrenchGuiana")]
		public static global::IO.Prisavio.Client.Domain.Country FrenchGuiana {
			get {
				// "FrenchGuiana", "FrenchPolynesia" and "FrenchSouthernTerritories" share a prefix
				// but are looked up by full name, so each resolves its own field and fills its own
				// cache.
				if (FrenchGuiana_jfieldId == IntPtr.Zero)
					FrenchGuiana_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FrenchGuiana", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, FrenchGuiana_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='FrenchPolynesia']"
		[Register ("FrenchPolynesia")]
		public static global::IO.Prisavio.Client.Domain.Country FrenchPolynesia {
			get {
				if (FrenchPolynesia_jfieldId == IntPtr.Zero)
					FrenchPolynesia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FrenchPolynesia", "Lio/prisavio/client/domain/Country;");
				// The FrenchPolynesia wrapper is built from a local reference that GetObject then
				// owns. The caller receives only the managed object, never the raw handle.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, FrenchPolynesia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='FrenchSouthernTerritories']"
		[Register ("FrenchSouthernTerritories")]
		public static global::IO.Prisavio.Client.Domain.Country FrenchSouthernTerritories {
			get {
				// The longest name here, "FrenchSouthernTerritories", is matched like any other.
				// Length plays no part in the lookup; only an exact match of name and descriptor
				// does.
				if (FrenchSouthernTerritories_jfieldId == IntPtr.Zero)
					FrenchSouthernTerritories_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FrenchSouthernTerritories", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, FrenchSouthernTerritories_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Gabon']"
		[Register ("Gabon")]
		public static global::IO.Prisavio.Client.Domain.Country Gabon {
			get {
				if (Gabon_jfieldId == IntPtr.Zero)
					Gabon_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Gabon", "Lio/prisavio/client/domain/Country;");
				// Gabon is fetched through GetStaticObjectField on every call, so holding the
				// returned Country in a local avoids repeating the JNI field read.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Gabon_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Gambia']"
		[Register ("Gambia")]
		public static global::IO.Prisavio.Client.Domain.Country Gambia {
			get {
				// Gambia_jfieldId stays at IntPtr.Zero until the first read. Nothing here resolves
				// IDs ahead of time, so constants that are never read never cost a lookup.
				if (Gambia_jfieldId == IntPtr.Zero)
					Gambia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Gambia", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Gambia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Georgia']"
		[Register ("Georgia")]
		public static global::IO.Prisavio.Client.Domain.Country Georgia {
			get {
				// The Java field name "Georgia" is used exactly as given. Its cache is resolved on
				// first read, like every other constant.
				if (Georgia_jfieldId == IntPtr.Zero)
					Georgia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Georgia", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Georgia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/enum[@name='Country']/field[@name='Germany']"
		[Register ("Germany")]
		public static global::IO.Prisavio.Client.Domain.Country Germany {
			get {
				if (Germany_jfieldId == IntPtr.Zero)
					Germany_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Germany", "Lio/prisavio/client/domain/Country;");
				// Germany's read ends like all the others: the local reference from
				// GetStaticObjectField passes to GetObject under TransferLocalRef, and the typed
				// Country wrapper is returned to the caller.
				return GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.GetStaticObjectField (class_ref, Germany_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
