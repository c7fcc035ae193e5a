/*
 * Lets a .NET subclass implement the abstract Java AnimatedTrackedObjectAugmenter type, whose Java
 * class declares one type parameter T. The public constructor creates the matching Java object
 * through JNI and binds its handle to the managed instance. Java code calls getViewLocation
 * through a native callback that is registered by name. That callback converts the raw JNI handles
 * to managed objects, runs the subclass's GetViewLocation override, and hands the resulting
 * Quadrilateral back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/AnimatedTrackedObjectAugmenter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public abstract class AnimatedTrackedObjectAugmenter : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter {
		// JNI class lookup for this Java type, shared by class_ref, JniPeerMembers, the threshold
		// properties and the constructor.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/AnimatedTrackedObjectAugmenter", typeof (AnimatedTrackedObjectAugmenter));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists; transfer states whether this wrapper takes
		// ownership of the given reference.
		protected AnimatedTrackedObjectAugmenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host;Z)V", "")]
		public unsafe AnimatedTrackedObjectAugmenter (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter.IHost? host, bool stripImages) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so a second one must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two arguments on the stack, in constructor-signature order: the host's handle,
				// or a null handle when host is null, then the flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((host == null) ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
				__args [1] = new JniArgumentValue (stripImages);
				// StartCreateInstance uses GetType() rather than this class, so a managed subclass
				// gets a matching Java object. The new handle is attached with SetHandle before
				// FinishCreateInstance runs the constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host;Z)V", this, __args);
			} finally {
				// Keeps host from being collected while its raw handle is still being passed
				// through JNI.
				GC.KeepAlive (host);
			}
		}
#pragma warning disable 0169
		// Callback delegate cache; it stays null until Java first asks for the handler.
		static Delegate? cb_getViewLocation_Ljava_lang_Object_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_;
#pragma warning restore 0169
		[Register ("getViewLocation", "(Ljava/lang/Object;Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetViewLocation_Ljava_lang_Object_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_Handler")]
		protected abstract global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral GetViewLocation (global::Java.Lang.Object? p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation transformation);

		// Handler named in the Register attribute above. It builds the delegate on first use and
		// returns the same cached instance on every later call.
		static Delegate GetGetViewLocation_Ljava_lang_Object_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_Handler ()
		{
			if (cb_getViewLocation_Ljava_lang_Object_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_ is null)
				cb_getViewLocation_Ljava_lang_Object_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetViewLocation_Ljava_lang_Object_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_);
			return cb_getViewLocation_Ljava_lang_Object_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_;
		}

		// Looks up existing managed wrappers for the raw handles without taking ownership of them.
		// p0 may come through as null, while transformation is assumed non-null. The override's
		// result is returned to Java as a new local JNI handle.
		static IntPtr n_GetViewLocation_Ljava_lang_Object_Lcom_evsanix_datacapture_core_internal_sdk_ui_overlay_Transformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_transformation)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.AnimatedTrackedObjectAugmenter __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.AnimatedTrackedObjectAugmenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation? transformation = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation> (native_transformation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetViewLocation (p0, transformation!));
		}

	}
}
