/*
 * Binds an abstract Java augmenter class that takes a type parameter T on the Java side but not on
 * the .NET side. It carries only peer plumbing and a nested host interface, so subclasses supply
 * the behavior while JNI lookups go through one shared peer-members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public abstract partial class TrackedObjectAugmenter : global::Java.Lang.Object {
		// This is the single lookup table for this Java class. All the peer members below read the
		// class handle or the managed type from it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter", typeof (TrackedObjectAugmenter));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, this tells the Java.Lang.Object base which type is the
		// binding's own, so it can tell a managed subclass apart from this type.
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

		// Protected so that subclass wrappers can pass an existing Java reference and its
		// ownership through to the base.
		protected TrackedObjectAugmenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The overlay that hosts an augmenter; passed to the augmenter's constructor.
		/// </summary>
		[Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenter$Host", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAugmenter/IHostInvoker")]
		public partial interface IHost : IJavaObject, IJavaPeerable {
		}
	}
}
